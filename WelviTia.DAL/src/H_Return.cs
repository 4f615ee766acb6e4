/*
 * Static lookups over the H_Returns table, each querying DbHelper.GetAccess directly. Exist and
 * GetStatus find a row by title code and barcode together. The three list methods filter by
 * operator code, by theatre code plus status, or by status alone, sort the rows, and return them.
 * GetStatus calls Exist before reading the row.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;
using WelviTia.Config;
using WelviTia.Model;

namespace WelviTia.DAL
{
    public class H_Return
    {
        public static bool Exist(string BarCode, string TitleCode)
        {
            // Both title code and barcode must match; FirstOrDefault gives null when no row does,
            // which is the only false case.
            WelviTia.Model.H_Return fex = DbHelper.GetAccess.H_Returns.FirstOrDefault(a => a.stitlecode == TitleCode && a.BarCode == BarCode);
            if (fex != null)
                return true;
            else
                return false;
        }
        public static bool GetStatus(string BarCode, string TitleCode)
        {
            // Checking Exist first keeps First below from throwing on no match, at the cost of a
            // second query against the same table.
            if (Exist(BarCode, TitleCode))
            {
                WelviTia.Model.H_Return fex = DbHelper.GetAccess.H_Returns.First(a => a.stitlecode == TitleCode && a.BarCode == BarCode);
                // Only status 2 counts as true; any other status, or no matching row, returns
                // false.
                if (fex.Status == 2)
                    return true;
                else
                    return false;
            }
            else return false;
        }
        public static List<WelviTia.Model.H_Return> GetList(string OperCode)
        {
            // Rows are sorted by sale date ascending, and by sale time descending within the same
            // date.
            IOrderedQueryable<WelviTia.Model.H_Return> fGroup = DbHelper.GetAccess.H_Returns.Where(a => a.OperCode == OperCode).OrderBy(a => a.SaleDate).ThenByDescending(a => a.SaleTime);
            // Count() queries before ToList does, so the data is read twice; both branches return
            // a non-null list.
            if (fGroup.Count() > 0)
                return fGroup.ToList();
            else
                return new List<WelviTia.Model.H_Return>();
        }
        public static List<WelviTia.Model.H_Return> GetListT(string ThCode, int status)
        {
            // Filters on both theatre code and status; status is an exact match, so a status with
            // no rows yields an empty list, not null.
            IOrderedQueryable<WelviTia.Model.H_Return> fGroup = DbHelper.GetAccess.H_Returns.Where(a => a.ThCode == ThCode && a.Status == status).OrderBy(a => a.OperCode).ThenBy(a => a.SaleDate).ThenByDescending(a => a.SaleTime);
            if (fGroup.Count() > 0)
                return fGroup.ToList();
            else
                return new List<WelviTia.Model.H_Return>();
        }
        public static List<WelviTia.Model.H_Return> GetLists(int status)
        {
            // Same filter on status and same ordering as GetListT, but without restricting to one
            // theatre code.
            IOrderedQueryable<WelviTia.Model.H_Return> fGroup = DbHelper.GetAccess.H_Returns
                .Where(a => a.Status == status)
                .OrderBy(a => a.OperCode)
                .ThenBy(a => a.SaleDate)
                .ThenByDescending(a => a.SaleTime);
             if (fGroup.Count() > 0)
                return fGroup.ToList();
            else
                return new List<WelviTia.Model.H_Return>();
        }
    }
}
