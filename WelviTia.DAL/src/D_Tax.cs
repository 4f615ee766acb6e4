/*
 * Reads a theatre's invoice stock row and advances its current invoice number fpsy by one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Model;

namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:D_Tax（发票库存）
    /// </summary>
    public class D_Tax
    {
        public D_Tax()
        { }

        /// <summary>
        /// 该剧院是否有发票信息
        /// </summary>
        public static bool Exists(string ThCode)
        {
            int i = DbHelper.GetAccess.D_Taxes.Count(a => a.ThCode == ThCode);
            if (i > 0) return true;
            return false;
        }

        /// <summary>
        /// 得到剧院的发票信息
        /// </summary>
        public static WelviTia.Model.D_Tax GetModel(string ThCode)
        {
            return DbHelper.GetAccess.D_Taxes.First(a => a.ThCode == ThCode);
        }

        /// <summary>
        /// 当前发票号（fpsy）后移一号，位数不变
        /// </summary>
        public static void UpdateSY(string ThCode)
        {
            // D_Tax 没有主键，不能由 SubmitChanges 更新，所以直接执行 update
            string fpsy = GetModel(ThCode).fpsy;
            // The number is incremented as a long and left-padded to its old width, so "000999"
            // becomes "001000"; "999" becomes "1000", because padding never shortens.
            string next = (long.Parse(fpsy) + 1).ToString().PadLeft(fpsy.Length, '0');
            // ExecuteCommand turns {0} and {1} into SQL parameters, so the values are not spliced
            // into the text.
            DbHelper.GetAccess.ExecuteCommand("update D_Tax set fpsy={0} where ThCode={1}", next, ThCode);
        }
    }
}
