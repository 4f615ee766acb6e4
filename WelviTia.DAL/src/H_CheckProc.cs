/*
 * Returns one zero-based page of check-process rows (H_CheckProcs), either all of them or those of
 * one ThCode, sorted by ThCode descending. The page count is computed only when pages comes in as
 * 0, and a partial last page counts as a page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Linq.Expressions;
using WelviTia.Model;
namespace WelviTia.DAL
{
    public class H_CheckProc
    {
         public H_CheckProc()
        {}
#region  成员方法

        public static List<WelviTia.Model.H_CheckProc> GetList(int page, int len, ref int pages)
        {

            var H_CheckProcs = from a in DbHelper.GetAccess.H_CheckProcs
                         orderby a.ThCode descending //倒序排列
                               select a;
            if (pages == 0)
            {
                int Count = H_CheckProcs.Count();
                int leave = 0;
                // Example: 7 rows with len 5 gives quotient 1, remainder 2, so pages becomes 2.
                pages = Math.DivRem(Count, len, out leave);
                if (leave != 0) pages++;
            }
            return H_CheckProcs.Skip(page * len).Take(len).ToList();
        }

        public static List<WelviTia.Model.H_CheckProc> GetList(int page, int len, ref int pages,string ThCode)
        {

            var H_CheckProcs = from a in DbHelper.GetAccess.H_CheckProcs
                               where a.ThCode==ThCode
                         orderby a.ThCode descending //倒序排列
                               select a;
            if (pages == 0)
            {
                int Count = H_CheckProcs.Count();
                int leave = 0;
                pages = Math.DivRem(Count, len, out leave);
                if (leave != 0) pages++;
            }
            return H_CheckProcs.Skip(page * len).Take(len).ToList();
        }
#endregion  成员方法
    }
}
