/*
 * Static queries read H_ShenHe records from the shared DbHelper.GetAccess source and return model
 * objects. Two ShenHeList overloads filter by the shenhe value, one also by ThCode. ShenState
 * returns the shenhe of a record matching a flag, or "1" when none match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Model;

namespace WelviTia.DAL
{
    public class H_ShenHe
    {
        public H_ShenHe() { }
        /// <summary>
        /// 获取删改记录
        /// </summary>
        public static List<WelviTia.Model.H_ShenHe> ShenHeList(string state,string thcode)
        {
            // Both filters must match exactly, and results come newest Sdate first.
            var result = (from a in DbHelper.GetAccess.H_ShenHes
                          where a.shenhe == state && a.ThCode == thcode
                          orderby a.Sdate descending
                          select a
                               );
            return result.ToList();


        }
        /// <summary>
        /// 获取授权的状态
        /// </summary>
        public static String ShenState(String flag)
        {
           var result = from a in DbHelper.GetAccess.H_ShenHes
                         where a.flag==flag 
                        select a;
            // No ordering is applied, so with several matches the record returned is whichever the
            // source yields first.
            if (result.Count() > 0)
                return result.First().shenhe;
            else return "1";
        }
        /// <summary>
        /// 获取删改记录
        /// </summary>
        public static List<WelviTia.Model.H_ShenHe> ShenHeList(string state)
        {
            // Records are grouped by ThCode ascending, newest Sdate first within each code.
            var result = (from a in DbHelper.GetAccess.H_ShenHes
                          where a.shenhe == state
                          orderby a.ThCode ascending, a.Sdate descending
                          select a
                               );
            return result.ToList();


        }
    }
}
