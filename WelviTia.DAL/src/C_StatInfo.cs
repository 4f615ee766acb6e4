/*
 * Reads and writes statistic-type rows (C_StatInfos) through the LINQ to SQL context from
 * DbHelper.GetAccess. Lookups and edits go by StatCode, and each change is written by
 * SubmitChanges. The three list methods share one paging scheme: filter by keyword, and by one
 * theatre or by a company's theatres; sort by ThCode, then StatCode descending; count pages only
 * when the caller passes pages as 0; then return one zero-based page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Linq.Expressions;
using WelviTia.Model;
namespace WelviTia.DAL
{
    public class C_StatInfo
    {
         public C_StatInfo()
        {}
#region  成员方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string StatCode)
        {
            
            // SingleOrDefault returns null when no row has this StatCode and throws when more than
            // one does, so true means exactly one match.
            if (DbHelper.GetAccess.C_StatInfos.SingleOrDefault(a => a.StatCode == StatCode) != null)
                return true;
            else
                return false;
    
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.C_StatInfo model)
        {
            // InsertOnSubmit only queues the row; nothing reaches the database until SubmitChanges
            // runs.
            DbHelper.GetAccess.C_StatInfos.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.C_StatInfo model)
        {
            // First throws when no row has the StatCode, so Update never creates a row; the loaded
            // entity is change-tracked, so the assignments below are what SubmitChanges writes.
            WelviTia.Model.C_StatInfo  _model = DbHelper.GetAccess.C_StatInfos.First(a => a.StatCode == model.StatCode);
            
			_model.Note=model.Note;
			_model.StatCode=model.StatCode;
			_model.StatName=model.StatName;
			_model.ThCode=model.ThCode;
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string StatCode)
        {
            WelviTia.Model.C_StatInfo _model = DbHelper.GetAccess.C_StatInfos.First(a => a.StatCode == StatCode);
            DbHelper.GetAccess.C_StatInfos.DeleteOnSubmit(_model);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.C_StatInfo GetModel(string StatCode)
        {


            // An instance method, unlike the others here; First throws rather than returning null
            // when nothing matches.
            return DbHelper.GetAccess.C_StatInfos.First(a=>a.StatCode==StatCode);
        }
        public static List<WelviTia.Model.C_StatInfo> GetList(int page, int len, ref int pages,string kw)
        {

            var C_StatInfos = from a in DbHelper.GetAccess.C_StatInfos
                               where a.StatCode.Contains(kw) || a.StatName.Contains(kw)
                               orderby a.ThCode,a.StatCode descending //倒序排列
                               select a;
            // Counting only when pages is 0 lets callers get the total once and pass it back for
            // later pages. Example: 23 rows with len 10 gives quotient 2, remainder 3, so pages
            // becomes 3; len 0 throws DivideByZeroException here.
            if (pages == 0)
            {
                int Count = C_StatInfos.Count();
                int leave = 0;
                pages = Math.DivRem(Count, len, out leave);
                if (leave != 0) pages++;
            }
            // page is zero-based, so page 2 with len 10 skips 20 rows.
            return C_StatInfos.Skip(page * len).Take(len).ToList();
        }

        public static List<WelviTia.Model.C_StatInfo> GetList(int page, int len, ref int pages, string kw, string ThCode)
        {

            var C_StatInfos = from a in DbHelper.GetAccess.C_StatInfos
                               where (a.StatCode.Contains(kw) || a.StatName.Contains(kw)) && a.ThCode == ThCode
                               orderby a.ThCode, a.StatCode descending //倒序排列
                               select a;
            if (pages == 0)
            {
                int Count = C_StatInfos.Count();
                int leave = 0;
                pages = Math.DivRem(Count, len, out leave);
                if (leave != 0) pages++;
            }
            return C_StatInfos.Skip(page * len).Take(len).ToList();
        }
		/// <summary>
        /// 统计类型,按公司查询
        /// </summary>
        public static List<WelviTia.Model.C_StatInfo> GetListC(int page, int len, ref int pages, string kw, string CompanyCode)
        {
            // ThCodes is never run on its own, so the Contains below becomes part of the same SQL
            // statement rather than loading the codes first.
            var ThCodes= from b in DbHelper.GetAccess.C_TheaterInfos
                           where b.CompayCode==CompanyCode
                           select  b.ThCode;
            var C_StatInfos = from a in DbHelper.GetAccess.C_StatInfos
                               where (a.StatCode.Contains(kw) || a.StatName.Contains(kw)) && ThCodes.Contains(a.ThCode)
                               orderby a.ThCode, a.StatCode descending //倒序排列
                               select a;
            if (pages == 0)
            {
                int Count = C_StatInfos.Count();
                int leave = 0;
                pages = Math.DivRem(Count, len, out leave);
                if (leave != 0) pages++;
            }
            return C_StatInfos.Skip(page * len).Take(len).ToList();
        }
        #endregion  成员方法
    }
}
