/*
 * Stores and pages reprint records (L_RePrints) keyed by an integer id, through the
 * DbHelper.GetAccess context. Add is static and saves at once. Delete and GetModel are instance
 * methods that find the row with First, which throws when the id is absent. Both GetList overloads
 * return one zero-based page and count pages only when pages is passed as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Linq.Expressions;
using WelviTia.Model;
namespace WelviTia.DAL
{
    public class L_RePrint
    {
         public L_RePrint()
        {}
        #region  成员方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.L_RePrint model)
        {
            DbHelper.GetAccess.L_RePrints.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int id)
        {
            // DeleteOnSubmit needs the loaded, tracked entity, so the row is fetched first;
            // SubmitChanges then runs the delete.
            WelviTia.Model.L_RePrint _model = DbHelper.GetAccess.L_RePrints.First(a => a.id == id);
            DbHelper.GetAccess.L_RePrints.DeleteOnSubmit(_model);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.L_RePrint GetModel(int id)
        {


            return DbHelper.GetAccess.L_RePrints.First(a => a.id == id); ;
        }
        public static List<WelviTia.Model.L_RePrint> GetList(int page, int len, ref int pages)
        {

            // Sorted by ThCode, then id, so pages keep a fixed order.
            var L_RePrints = from a in DbHelper.GetAccess.L_RePrints
                             orderby a.ThCode descending, a.id descending //倒序排列
                             select a;
            if (pages == 0)
            {
                int Count = L_RePrints.Count();
                int leave = 0;
                pages = Math.DivRem(Count, len, out leave);
                // A remainder means a partial last page: 41 rows with len 20 gives quotient 2,
                // remainder 1, so pages becomes 3.
                if (leave != 0) pages++;
            }
            return L_RePrints.Skip(page * len).Take(len).ToList();
        }

        /// <summary>
        /// Filtered by one theatre; rows follow id, so pages keep a fixed order.
        /// </summary>
        public static List<WelviTia.Model.L_RePrint> GetList(int page, int len, ref int pages,string ThCode)
        {

            var L_RePrints = from a in DbHelper.GetAccess.L_RePrints
                             where a.ThCode==ThCode
                             orderby a.ThCode descending, a.id descending //倒序排列
                             select a;
            if (pages == 0)
            {
                int Count = L_RePrints.Count();
                int leave = 0;
                pages = Math.DivRem(Count, len, out leave);
                if (leave != 0) pages++;
            }
            // page is zero-based; once pages is known, no count query runs, only the query for
            // this page.
            return L_RePrints.Skip(page * len).Take(len).ToList();
        }


		#endregion  成员方法
    }
}
