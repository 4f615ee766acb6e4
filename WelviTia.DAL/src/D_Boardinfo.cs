/*
 * Reads and writes board entries through DbHelper.GetAccess, mostly with static methods: a title
 * check, add, update, delete, a lookup by id, and capped or paged lists. Each write stages its
 * change and calls SubmitChanges right away. The paged lists count total pages only when the
 * caller passes pages as 0, so the caller can pass the returned value back when asking for later
 * pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using WelviTia.Model;
namespace WelviTia.DAL
{
    public class D_Boardinfo
    {
        public D_Boardinfo()
        {}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string sTitle)
        {
            // SingleOrDefault only looks at rows whose ThCode equals DALConfig.UserId, and it
            // throws if two such rows share the title.
            WelviTia.Model.D_Boardinfo model = DbHelper.GetAccess.D_Boardinfos.SingleOrDefault(a => a.ThCode==DALConfig.UserId&&a.sTitle == sTitle);
            if (model != null)
                return true;
            return false;
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.D_Boardinfo model)
        {

            DbHelper.GetAccess.D_Boardinfos.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.D_Boardinfo model)
        {

            // First throws when no row with this id belongs to the current user's ThCode. The id
            // is never copied, but ThCode is, so the row takes whatever code the passed model
            // carries.
            var model1 = DbHelper.GetAccess.D_Boardinfos.First(a => a.ThCode == DALConfig.UserId && a.id == model.id);
            model1.note = model.note;
            model1.sContent = model.sContent;
            model1.sdate = model.sdate;
            model1.Stime = model.Stime;
            model1.sTitle = model.sTitle;
            model1.ThCode=model.ThCode;
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            // Unlike Update, this lookup has no ThCode filter, and First throws if the id does not
            // exist.
            var model = DbHelper.GetAccess.D_Boardinfos.First(a => a.id == id);
            DbHelper.GetAccess.D_Boardinfos.DeleteOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.D_Boardinfo GetModel(int id)
        {

            // Instance method, unlike the others; First throws when the id is missing.
            return DbHelper.GetAccess.D_Boardinfos.First(a => a.id == id);
        }
        public static List<WelviTia.Model.D_Boardinfo> GetList(int page, int len, ref int pages)
        {

            var tt = DbHelper.GetAccess.D_Boardinfos.OrderBy(a => a.ThCode).ThenByDescending(a => a.id);
            if (pages == 0)
            {
                int a = tt.Count(); int b = 0;
                // For example, 23 rows with len 10 give 2 remainder 3, raised to 3 pages. A len of
                // 0 throws DivideByZeroException.
                pages = Math.DivRem(a, len, out b);
                if (b != 0) pages++;
            }
            // Pages are zero-based, so page 2 with len 10 skips 20 rows.
            return tt.Skip(page * len).Take(len).ToList();

        }

        public static List<WelviTia.Model.D_Boardinfo> GetList(int count,string Thcode)
        {
            // Returns up to count rows, earliest sdate and Stime first. The ThCode sort key is the
            // same for every row after the filter.
            var tt = DbHelper.GetAccess.D_Boardinfos.Where(a => a.ThCode == Thcode).OrderBy(a => a.sdate).ThenBy(a => a.Stime).ThenBy(a => a.ThCode).ThenByDescending(a => a.id);
            return tt.Take(count).ToList();

        }
        public static List<WelviTia.Model.D_Boardinfo> GetListByThCode(int page, int len, ref int pages, string ThCode)
        {

            IOrderedQueryable<WelviTia.Model.D_Boardinfo> tt = DbHelper.GetAccess.D_Boardinfos.Where(a => a.ThCode == ThCode).OrderBy(a => a.ThCode).ThenByDescending(a => a.id);
            if (pages == 0)
            {
                int a = tt.Count(); int b = 0;
                pages = Math.DivRem(a, len, out b);
                if (b != 0) pages++;
            }
            return tt.Skip(page * len).Take(len).ToList();

        }
        public static List<WelviTia.Model.D_Boardinfo> GetListByThCode(int page, int len, ref int pages, string ThCode, string keyWord)
        {
            // Same paging as above, narrowed to titles containing keyWord.
            IOrderedQueryable<WelviTia.Model.D_Boardinfo> tt = DbHelper.GetAccess.D_Boardinfos.Where(a => a.ThCode == ThCode && a.sTitle.Contains(keyWord)).OrderBy(a => a.ThCode).ThenByDescending(a => a.id);
            if (pages == 0)
            {
                int a = tt.Count(); int b = 0;
                pages = Math.DivRem(a, len, out b);
                if (b != 0) pages++;
            }
            return tt.Skip(page * len).Take(len).ToList();

        }
        #endregion  BasicMethod

    }
}
