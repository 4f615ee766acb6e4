/*
 * Static data-access helpers over the theater table reached through DbHelper.GetAccess, using LINQ
 * to SQL's InsertOnSubmit, DeleteOnSubmit and SubmitChanges to write rows. Writes look up one row
 * by ThCode, change it and submit at once. Reads return lists: all rows, rows inside or outside a
 * code list, or keyword-filtered pages. The paged reads share one counting scheme, in which the
 * caller passes pages as zero to have the total page count computed and written back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelviTia.DAL
{
    public class C_TheaterInfo
    {
        /// <summary>
        /// SingleOrDefault yields null when no row has this code and throws if more than one does,
        /// so the result is only true for exactly one match.
        /// </summary>
        public static bool Exists(string ThCode) {
            if (DbHelper.GetAccess.C_TheaterInfos.SingleOrDefault(a => a.ThCode == ThCode) != null)
            {
                return true;
            }
            else return false;
        }

        public static void Add(WelviTia.Model.C_TheaterInfo model) {
            DbHelper.GetAccess.C_TheaterInfos.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        public static void Update(WelviTia.Model.C_TheaterInfo model) {
            // First throws InvalidOperationException when no row has this code, so the row must
            // exist before calling; the loaded entity is edited in place and saved by
            // SubmitChanges.
            var down = DbHelper.GetAccess.C_TheaterInfos.First(a => a.ThCode == model.ThCode);
            down.ThCode = model.ThCode;
            down.CompayCode = model.CompayCode;
            down.CompayName = model.CompayName;
            down.GroupRole = model.GroupRole;
            down.GroupRoleName = model.GroupRoleName;
            down.ThAddress = model.ThAddress;
            down.ThCity = model.ThCity;
            down.ThContact = model.ThContact;
            down.ThCopy = model.ThCopy;
            down.ThInfo = model.ThInfo;
            down.ThLogo = model.ThLogo;
            down.ThMobeil = model.ThMobeil;
            down.ThName = model.ThName;
            down.ThProvince = model.ThProvince;
            down.ThRemak = model.ThRemak;
            down.ThState = model.ThState;
            down.ThTaxName = model.ThTaxName;
            down.ThTaxNum = model.ThTaxNum;
            down.ThTel = model.ThTel;
            down.ThVersion = model.ThVersion;
            DbHelper.GetAccess.SubmitChanges();
        }

        public static void Updates(WelviTia.Model.C_TheaterInfo model)
        {
            // Only Proxy is copied here; every other column keeps its stored value.
            var down = DbHelper.GetAccess.C_TheaterInfos.First(a => a.ThCode == model.ThCode);
            down.ThCode = model.ThCode;
            down.Proxy = model.Proxy;
            DbHelper.GetAccess.SubmitChanges();
        }

        public static void Delete(string ThCode)
        {
            // Throws like Update when the code is missing; otherwise the row is removed on submit.
            var down = DbHelper.GetAccess.C_TheaterInfos.First(a => a.ThCode == ThCode);
            DbHelper.GetAccess.C_TheaterInfos.DeleteOnSubmit(down);
            DbHelper.GetAccess.SubmitChanges();
        }

        public WelviTia.Model.C_TheaterInfo GetModel(string ThCode) {
           return DbHelper.GetAccess.C_TheaterInfos.First(a => a.ThCode == ThCode);
        }
        /// <summary>
        /// 根据店铺代码重获取内容
        /// </summary>
        /// <param name="thcode"></param>
        /// <returns></returns>
        public static List<WelviTia.Model.C_TheaterInfo> GetListContent2(List<string> thcode)
        {
            // The negated list Contains selects every row whose code is not in the list; an empty
            // list therefore returns all rows.
            var result = from a in DbHelper.GetAccess.C_TheaterInfos
                         where !thcode.Contains(a.ThCode)
                         select a;
            // Count and ToList each run the query, so the rows are read in a second round trip; no
            // match gives a new empty list rather than null.
            if (result.Count() > 0) {
                return result.ToList();
            }
            return new List<Model.C_TheaterInfo>(0);
        }
        /// <summary>
        /// 根据店铺代码重获取内容
        /// </summary>
        /// <param name="thcode"></param>
        /// <returns></returns>
        public static List<WelviTia.Model.C_TheaterInfo> GetListContent(List<string> thcode)
        {
            // Keeps only rows whose code appears in the list; an empty list matches nothing.
            var result = from a in DbHelper.GetAccess.C_TheaterInfos
                         where thcode.Contains(a.ThCode)
                         select a;
            if (result.Count() > 0)
            {
                return result.ToList();
            }
            return new List<Model.C_TheaterInfo>(0);
        }

        public static List<WelviTia.Model.C_TheaterInfo> GetList(int page, int len, ref int pages, string kw)
        {
            var result = from a in DbHelper.GetAccess.C_TheaterInfos
                         where a.ThCode.Contains(kw) || a.ThName.Contains(kw)||
                         a.ThTel.Contains(kw)||a.ThAddress.Contains(kw)
                         orderby a.ThCode descending
                         select a;
            // The total is counted only when the caller passes zero, so later page requests can
            // pass the value back and skip the count.
            if (pages == 0)
            {

                var queryCount = result.Count();

                int num = 0;
                // Rounds up: 23 rows with len 10 gives 2 remainder 3, so pages becomes 3. A len of
                // zero makes DivRem throw.
                pages = Math.DivRem(queryCount, len, out num);
                if (num != 0)
                    pages = pages + 1;
            }
            // page is zero-based: page 2 with len 10 skips 20 rows and takes up to 10.
            return result.Skip(page * len).Take(len).ToList();
        }

        public static List<WelviTia.Model.C_TheaterInfo> GetList()
        {
            var result = from a in DbHelper.GetAccess.C_TheaterInfos
                         orderby a.ThCode descending
                         select a;
            // Returns every row, highest ThCode first.
            return result.ToList();
        }

        public static List<WelviTia.Model.C_TheaterInfo> GetLists(string ThCode)
        {
            var result = from a in DbHelper.GetAccess.C_TheaterInfos
                         where a.ThCode == ThCode
                         orderby a.ThCode descending
                         select a;
            return result.ToList();
        }

        public static List<WelviTia.Model.C_TheaterInfo> GetList(int page, int len, ref int pages, string kw,string CompayCode)
        {
            // The keyword may match any of four columns, but only rows of the given company are
            // kept.
            var result = from a in DbHelper.GetAccess.C_TheaterInfos
                         where (a.ThCode.Contains(kw) || a.ThName.Contains(kw) ||
                         a.ThTel.Contains(kw) || a.ThAddress.Contains(kw))&&a.CompayCode==CompayCode
                         orderby a.ThCode descending
                         select a;
            if (pages == 0)
            {

                var queryCount = result.Count();

                int num = 0;
                pages = Math.DivRem(queryCount, len, out num);
                if (num != 0)
                    pages = pages + 1;
            }
            return result.Skip(page * len).Take(len).ToList();
        }

        public static List<WelviTia.Model.C_TheaterInfo> GetLists(int page, int len, ref int pages, string kw, string ThCode)
        {
            // The exact ThCode match limits the result to that one theater, and the keyword test
            // is applied to it on top.
            var result = from a in DbHelper.GetAccess.C_TheaterInfos
                         where a.ThCode == ThCode && (a.ThCode.Contains(kw) || a.ThName.Contains(kw) ||
                         a.ThTel.Contains(kw) || a.ThAddress.Contains(kw))
                         orderby a.ThCode descending
                         select a;
            if (pages == 0)
            {

                var queryCount = result.Count();

                int num = 0;
                // Same rounding as above: 5 rows with len 2 gives 2 remainder 1, so 3 pages.
                pages = Math.DivRem(queryCount, len, out num);
                if (num != 0)
                    pages = pages + 1;
            }
            return result.Skip(page * len).Take(len).ToList();
        }
    }
}
