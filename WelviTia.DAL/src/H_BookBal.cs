/*
 * Reads and writes H_BookBal rows through the LINQ data context from DbHelper.GetAccess. Add
 * inserts and commits, GetModel fetches one row by BarCode, and both GetList overloads return one
 * zero-based page ordered by descending ThCode.
 */
namespace WelviTia.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Data.SqlClient;
    using WelviTia.Model;

    public class H_BookBal
    {
        #region 建立数据调用
        /// <summary>
        /// 建立调用接口
        /// </summary>
        /// <param name="model"></param>
        public static void Add(WelviTia.Model.H_BookBal model)
        {
            DbHelper.GetAccess.H_BookBals.InsertOnSubmit(model);
            // InsertOnSubmit only queues the row; this call writes it at once.
            DbHelper.GetAccess.SubmitChanges();
        }
        #endregion

        #region 得到一个对象实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.H_BookBal GetModel(string BarCode)
        {
            var q = from a in DbHelper.GetAccess.H_BookBals
                    where a.BarCode == BarCode
                    select a;
            // Throws InvalidOperationException when no row has this BarCode.
            return q.First();
        }
        #endregion

        #region 自动生成代码 从这里开始
        public static List<WelviTia.Model.H_BookBal> GetList(int page, int len, ref int pages)
        {
            var Q = DbHelper.GetAccess.H_BookBals.OrderByDescending(a => a.ThCode);
            // Counts only when the caller passes pages as 0, so later page requests can reuse the
            // returned total.
            if (pages == 0)
            {
                int Count = Q.Count();
                int Yushu = 0;
                // Rounds up: 23 rows with len 10 gives 2 remainder 3, so pages becomes 3; len 0
                // throws here.
                pages = Math.DivRem(Count, len, out Yushu);
                if (Yushu != 0) pages++;
            }
            return Q.Skip(page * len).Take(len).ToList();
        }
        public static List<WelviTia.Model.H_BookBal> GetList(int page, int len, ref int pages, string ThCode)
        {
            var Q = (from a in DbHelper.GetAccess.H_BookBals
                     where a.ThCode == ThCode
                     select a).OrderByDescending(a => a.ThCode);
            if (pages == 0)
            {
                int Count = Q.Count();
                int Yushu = 0;
                pages = Math.DivRem(Count, len, out Yushu);
                if (Yushu != 0) pages++;
            }
            // Zero-based: page 2 with len 10 skips 20 rows and takes up to 10.
            return Q.Skip(page * len).Take(len).ToList();
        }
        #endregion 代码自动生成结束
    }
}
