/*
 * Reads rows from the H_PrintBals set through DbHelper.GetAccess, either filtered by flag, ThCode
 * and TitleCode or a page at a time ordered by ThCode descending. The paged overloads fill the ref
 * pages total only when the caller passes zero, so a caller can pass the returned total back on
 * later calls and skip the count query.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;
using WelviTia.Model;

namespace WelviTia.DAL
{
    public class H_PrintBal
    {
        public H_PrintBal()
        {
        }

        /// <summary>
        /// 查询当前医院的票据正在使用的流水号
        /// </summary>
        /// <param name="ThCode">医院编码</param>
        /// <returns></returns>
        public static List<Model.H_PrintBal> GetList(string flag, string ThCode, string TitleCode)
        {
            var v = DbHelper.GetAccess.H_PrintBals.Where(a => a.flag == flag && a.ThCode == ThCode && a.TitleCode == TitleCode);
            return v.ToList();
            
        }


        public static List<Model.H_PrintBal> GetList(string flag, string TitleCode)
        {
            var v = DbHelper.GetAccess.H_PrintBals.Where(a => a.flag == flag && a.TitleCode == TitleCode);
            return v.ToList();
        }

        /// <summary>
        /// 分页查询所有医院的票据正在使用的流水号
        /// </summary>
        /// <returns></returns>
        public static List<Model.H_PrintBal> GetList(int page, int len, ref int pages)
        {
            var v = DbHelper.GetAccess.H_PrintBals.OrderByDescending(a => a.ThCode);

            // The total is recounted only for zero; len must be positive for Math.DivRem.
            if (pages == 0)
            {
                int count = (from c in v select c).Count();

                int rem = 0;
                // Rounds up: 23 rows with len 10 gives 2 remainder 3, so pages becomes 3.
                pages = Math.DivRem(count, len, out rem);
                if (rem != 0)
                    pages += 1;
            }

            // page is zero-based, so page 2 with len 10 skips 20 rows and returns at most 10.
            return (from c in v select c).Skip(page * len).Take(len).ToList();
        }
        

        /// <summary>
        /// 分页查询医院的票据正在使用的流水号
        /// </summary>
        /// <param name="ThCode">医院编码</param>
        /// <returns></returns>
        public static List<Model.H_PrintBal> GetList(int page, int len, ref int pages,string ThCode)
        {
            var v = DbHelper.GetAccess.H_PrintBals.Where(a => a.ThCode == ThCode).OrderByDescending(a => a.ThCode);
            // Same page count rule as the unfiltered overload, counted over the ThCode-filtered
            // rows only.
            if (pages == 0)
            {
                int count = (from c in v select c).Count();

                int rem = 0;
                pages = Math.DivRem(count, len, out rem);
                if (rem != 0)
                    pages += 1;
            }

            return (from c in v select c).Skip(page * len).Take(len).ToList();
        }

    }

}
