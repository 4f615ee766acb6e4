/*
 * Reads, inserts and deletes L_SaleProc rows through the table exposed by DbHelper.GetAccess,
 * committing each change with SubmitChanges. The three list methods share one paging scheme: page
 * is zero-based, len is the page size, and pages is filled in only when the caller passes zero, so
 * callers can keep it across later requests and skip the count query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Model;

namespace WelviTia.DAL
{
    public class L_SaleProc
    {
        public void Delete(string flag,int ID)
        {
            // First throws if no row matches both flag and ID, so a missing record fails before
            // anything is deleted.
            var model = DbHelper.GetAccess.L_SaleProcs.First(a => a.ID == ID && a.flag == flag);
            DbHelper.GetAccess.L_SaleProcs.DeleteOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        public static void Add(WelviTia.Model.L_SaleProc model)
        {
            DbHelper.GetAccess.L_SaleProcs.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        public WelviTia.Model.L_SaleProc GetModel(string flag, int ID)
        {
            // Like Delete, this throws when no row has this flag and ID rather than returning
            // null.
            return DbHelper.GetAccess.L_SaleProcs.First(a => a.ID == ID && a.flag == flag);
        }

        public static List<WelviTia.Model.L_SaleProc> GetListByOperCode(int page, int len, ref int pages, string OperCode, DateTime bdate, DateTime edate)
        {
            // The date range is inclusive at both ends, and descending applies only to SaleTime,
            // so dates run oldest first with later times first within a day.
            var querydata = from a in DbHelper.GetAccess.L_SaleProcs
                            where a.OperCode == OperCode && Convert.ToDateTime(a.SaleDate) <= edate && Convert.ToDateTime(a.SaleDate) >= bdate
                            orderby a.SaleDate, a.SaleTime descending
                            select a;
            if (pages == 0)
            {
                int count = querydata.Count();
                int yushu = 0;
                // Rounds up: 25 rows with len 10 gives 2 remainder 5, so pages becomes 3; a len of
                // zero throws here.
                pages = Math.DivRem(count, len, out   yushu);
                if (yushu != 0)
                    pages += 1;
            }
            // Page 2 with len 10 skips 20 rows and returns up to 10; a page past the end gives an
            // empty list.
            return querydata.Skip(page * len).Take(len).ToList();
        }

        public static List<WelviTia.Model.L_SaleProc> GetList(int page, int len, ref int pages)
        {
            var querydata = from a in DbHelper.GetAccess.L_SaleProcs
                            orderby a.ThCode descending
                            select a;
            if (pages == 0)
            {
                int count = querydata.Count();
                int yushu = 0;
                pages = Math.DivRem(count, len, out   yushu);
                if (yushu != 0)
                    pages += 1;
            }
            return querydata.Skip(page * len).Take(len).ToList();
        }

        public static List<WelviTia.Model.L_SaleProc> GetList(int page, int len, ref int pages, string ThCode)
        {
            var querydata = from a in DbHelper.GetAccess.L_SaleProcs
                            where a.ThCode == ThCode
                            orderby a.ThCode descending
                            select a;
            if (pages == 0)
            {
                int count = querydata.Count();
                int yushu = 0;
                pages = Math.DivRem(count, len, out   yushu);
                if (yushu != 0)
                    pages += 1;
            }
            return querydata.Skip(page * len).Take(len).ToList();
        }
    }
}
