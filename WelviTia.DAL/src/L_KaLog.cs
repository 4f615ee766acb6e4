/*
 * Adds and pages through L_KaLog rows through DbHelper.GetAccess, and each Add commits with its
 * own SubmitChanges. The three GetList overloads share one ordering and one paging contract: a
 * zero-based page, len rows per page, and a ref pages total filled by ceiling division only when
 * it is passed in as zero. They differ only in their filter, which is none, a single ThCode, or an
 * operdate range.
 */
using System;
using System.Linq;
namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:卡口日志
    /// </summary>
    public class L_KaLog
    {
        public L_KaLog()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(Model.L_KaLog model)
        {
            DbHelper.GetAccess.L_KaLogs.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.L_KaLog GetModel(int id)
        {
            // First throws if no row has this id, and unlike the static members this needs an
            // instance.
            return DbHelper.GetAccess.L_KaLogs.First(a => a.id == id);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static System.Collections.Generic.List<Model.L_KaLog> GetList(int page, int len, ref int pages)
        {
            // Sorts by theatre code, then date ascending, then time descending, so paging stays in
            // a fixed order.
            var q = DbHelper.GetAccess.L_KaLogs.OrderBy(a => a.ThCode).ThenBy(a => a.operdate).ThenByDescending(a => a.opertime);
            // Passing back the pages value from an earlier call skips the count query; for
            // example, 41 rows with len 20 gives 3 pages.
            if (pages == 0)
            {
                int count = q.Count();
                int r = 0;
                pages = Math.DivRem(count, len, out r);
                if (r != 0) pages++;
            }
            return q.Skip(page * len).Take(len).ToList();
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static System.Collections.Generic.List<Model.L_KaLog> GetList(int page, int len, ref int pages,string ThCode)
        {
            // After filtering on one ThCode, ordering by ThCode changes nothing, so operdate and
            // opertime set the order.
            var q = DbHelper.GetAccess.L_KaLogs.Where(a => a.ThCode == ThCode).OrderBy(a => a.ThCode).ThenBy(a => a.operdate).ThenByDescending(a => a.opertime);
            if (pages == 0)
            {
                int count = q.Count();
                int r = 0;
                pages = Math.DivRem(count, len, out r);
                if (r != 0) pages++;
            }
            return q.Skip(page * len).Take(len).ToList();
        }
        /// <summary>
        /// 获得某段日期（yyyy-MM-dd，含首尾两天）的数据列表
        /// </summary>
        public static System.Collections.Generic.List<Model.L_KaLog> GetList(int page, int len, ref int pages, string Bdate, string Edate)
        {
            // operdate is compared as a string, so the range is right only while Bdate, Edate and
            // the stored dates share a fixed-width format whose text order matches date order.
            var q = DbHelper.GetAccess.L_KaLogs.Where(a => a.operdate.CompareTo(Bdate) >= 0 && a.operdate.CompareTo(Edate) <= 0).OrderBy(a => a.ThCode).ThenBy(a => a.operdate).ThenByDescending(a => a.opertime);
            if (pages == 0)
            {
                int count = q.Count();
                int r = 0;
                pages = Math.DivRem(count, len, out r);
                if (r != 0) pages++;
            }
            return q.Skip(page * len).Take(len).ToList();
        }
        #endregion  BasicMethod
    }
}
