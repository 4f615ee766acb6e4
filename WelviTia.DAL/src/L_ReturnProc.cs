/*
 * Adds, deletes, fetches and pages through L_ReturnProc records on the shared DbHelper.GetAccess
 * context, submitting each write at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Model;

namespace WelviTia.DAL
{
    public class L_ReturnProc
    {
        public L_ReturnProc()
        { }

        public static void Add(WelviTia.Model.L_ReturnProc model)
        {
            DbHelper.GetAccess.L_ReturnProcs.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        public void Delete(int id)
        {
            // First throws when no row has this id, so nothing is deleted then.
            WelviTia.Model.L_ReturnProc p = DbHelper.GetAccess.L_ReturnProcs.First(a => a.id == id);
            DbHelper.GetAccess.L_ReturnProcs.DeleteOnSubmit(p);
            DbHelper.GetAccess.SubmitChanges();
        }

        public WelviTia.Model.L_ReturnProc GetModel(int id)
        {
            return DbHelper.GetAccess.L_ReturnProcs.First(a => a.id == id);
        }

        public static List<WelviTia.Model.L_ReturnProc> GetList(int page, int len, ref int pages)
        {
            var p = DbHelper.GetAccess.L_ReturnProcs.OrderByDescending(a => a.ThCode);
            // Pages are counted only when the caller passes zero; rounding up, 25 rows at len 10
            // give DivRem 2 rem 5, so 3.
            if (pages == 0)
            {
                int count = p.Count();
                int rem;
                pages = System.Math.DivRem(count, len, out rem);
                if (rem != 0) pages++;
            }
            // page is zero-based: page 2 with len 10 skips 20 rows.
            return p.Skip(page * len).Take(len).ToList();
        }

        public static List<WelviTia.Model.L_ReturnProc> GetList(int page, int len, ref int pages, string ThCode)
        {
            // Only rows whose ThCode equals the argument are counted and paged, by the same rules
            // as above.
            var p = DbHelper.GetAccess.L_ReturnProcs.Where(a => a.ThCode == ThCode).OrderByDescending(a => a.ThCode);
            if (pages == 0)
            {
                int count = p.Count();
                int rem;
                pages = System.Math.DivRem(count, len, out rem);
                if (rem != 0) pages++;
            }
            return p.Skip(page * len).Take(len).ToList();
        }
    }
}
