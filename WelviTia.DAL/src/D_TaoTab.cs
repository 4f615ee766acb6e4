/*
 * Stores and lists package tickets for a performance (concertcode) and theatre. GetIndex proposes
 * the next code before Add inserts the row. The lookups either narrow by theatre or take every
 * theatre's packages for a performance, always in TaoCode order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Model;

namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:D_TaoTab（套票）
    /// </summary>
    public class D_TaoTab
    {
        public D_TaoTab()
        { }
        #region  Method

        /// <summary>
        /// 下一个套票编号（最大编号加一，没有时为1001）
        /// </summary>
        public static string GetIndex()
        {
            // GetSingle runs on its own connection, outside the shared data context, and returns
            // null for an empty table.
            object reslut = DbHelper.GetSingle("select top 1 TaoCode from D_TaoTab order by TaoCode desc ");
            if (reslut != null)
            {
                // The top code is parsed as an int and incremented, so 1005 becomes "1006"; a code
                // that is not a whole number throws FormatException.
                return Convert.ToString(Convert.ToInt32(reslut) + 1);
            }
            else
                return "1001";
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.D_TaoTab model)
        {
            DbHelper.GetAccess.D_TaoTabs.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static WelviTia.Model.D_TaoTab GetModel(string TaoCode, string ThCode, string titlecode)
        {
            // First throws InvalidOperationException when no package matches all three codes.
            return DbHelper.GetAccess.D_TaoTabs.First(a => a.TaoCode == TaoCode && a.ThCode == ThCode && a.concertcode == titlecode);
        }

        /// <summary>
        /// 某剧院某场次的套票
        /// </summary>
        public static List<WelviTia.Model.D_TaoTab> GetList(string titleCode, string thCode)
        {
            var result = from a in DbHelper.GetAccess.D_TaoTabs
                         where a.concertcode == titleCode && a.ThCode == thCode
                         orderby a.TaoCode
                         select a;
            return result.ToList();
        }

        /// <summary>
        /// 根据场次获取套票
        /// </summary>
        public static List<WelviTia.Model.D_TaoTab> Getlist(string titleCode)
        {
            var result = from a in DbHelper.GetAccess.D_TaoTabs
                         where a.concertcode == titleCode
                         orderby a.TaoCode
                         select a;
            return result.ToList();
        }

        #endregion  Method
    }
}
