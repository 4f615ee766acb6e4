/*
 * Data access for L_Log rows through the LINQ context from DbHelper.GetAccess: adding, deleting
 * and fetching a row by ID, and paging the log in descending order over all rows or over one
 * ThCode. Each write is sent by SubmitChanges before its method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Model;
using WelviTia.DAL;
using System.Data.Linq;

namespace WelviTia.DAL
{
    public class L_Log
    {
        /// <summary>
        /// 添加
        /// </summary>
        public static  void Add(WelviTia.Model.L_Log model)
        {
            DbHelper.GetAccess.L_Logs.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }
        /// <summary>
        /// 删除
        /// </summary>
        public static void Delete(int ID)
        {
            // First throws when no row has this ID, so deleting a missing ID raises an exception
            // instead of doing nothing.
            WelviTia.Model.L_Log m = DbHelper.GetAccess.L_Logs.First(a => a.ID == ID);
            DbHelper.GetAccess.L_Logs.DeleteOnSubmit(m);
            DbHelper.GetAccess.SubmitChanges();
        }
        /// <summary>
        /// 获取
        /// </summary>
        public WelviTia.Model.L_Log GetModel(int ID)
        {
            return DbHelper.GetAccess.L_Logs.First(a => a.ID == ID);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<WelviTia.Model.L_Log> GetList(int page, int len, ref int pages)
        {
            // Ordered by ThCode, then ID, so pages keep a fixed order.
            IOrderedQueryable<WelviTia.Model.L_Log> m1 = DbHelper.GetAccess.L_Logs.OrderByDescending(a => a.ThCode).ThenByDescending(a => a.ID);
            // As in the card lists, pages is computed only when passed in as 0, and it rounds up:
            // 41 rows with len 20 give 3 pages. page is zero-based, so page 1 returns rows 21 to
            // 40.
            if (pages == 0)
            {
                int count = m1.Count();
                int remainder = 0;
                pages = Math.DivRem(count, len, out remainder);
                if (remainder != 0)
                    pages += 1;
            }
            return m1.Skip(page * len).Take(len).ToList();
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<WelviTia.Model.L_Log> GetList(int page, int len, ref int pages,string ThCode)
        {
            // Rows of the one ThCode follow ID, so pages keep a fixed order.
            IOrderedQueryable<WelviTia.Model.L_Log> m1 = DbHelper.GetAccess.L_Logs.Where(a=>a.ThCode==ThCode).OrderByDescending(a => a.ThCode).ThenByDescending(a => a.ID);
            // Same paging as the overload above, counting only the rows of this ThCode.
            if (pages == 0)
            {
                int count = m1.Count();
                int remainder = 0;
                pages = Math.DivRem(count, len, out remainder);
                if (remainder != 0)
                    pages += 1;
            }
            return m1.Skip(page * len).Take(len).ToList();
        }
    }
}
