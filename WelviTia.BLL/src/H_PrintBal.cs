/*
 * Fetches receipt print rows for one theatre and title, filtered by a flag whose values are
 * interpreted in the data layer. Nothing is kept or checked here.
 */
using System.Collections.Generic;
using WelviTia.DAL;
using WelviTia.Model;

namespace WelviTia.BLL
{
    /// <summary>
    /// H_PrintBal
    /// </summary>
    public class H_PrintBal
    {
        public H_PrintBal()
        { }

        /// <summary>
        /// 得到小票打印信息
        /// </summary>
        public static List<WelviTia.Model.H_PrintBal> GetList(string flag, string ThCode, string TitleCode)
        {
            return WelviTia.DAL.H_PrintBal.GetList(flag, ThCode, TitleCode);
        }

     
    }
}
