/*
 * Reads and seeds the per-performance seats of a sub-area. AddProc runs the P_TitleSeat procedure
 * through the data context to build a performance's seats from the seat template. The list methods
 * then read those seats filtered by performance, sub-area and theatre, and GetTicketName collects
 * the distinct ticket types in use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Model;

namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:D_SubAreaProc（场次座位）
    /// </summary>
    public class D_SubAreaProc
    {
        public D_SubAreaProc()
        { }

        /// <summary>
        /// 取一组选中的座位
        /// </summary>
        public static List<WelviTia.Model.D_SubAreaProc> CheckListGet(string ThCode, string SubCode, string Titlecode, string[] seatcodelist)
        {
            // seatcodelist.Contains becomes an SQL IN list. The Convert.ToInt32 ordering sorts
            // numerically, so seat 9 comes before seat 10, and every matched Sixid must be numeric
            // text or the query fails.
            var result = from a in DbHelper.GetAccess.D_SubAreaProcs
                         where a.ThCode == ThCode && a.AreaCode == SubCode && a.TitleCode == Titlecode && seatcodelist.Contains(a.Sixid)
                         orderby Convert.ToInt32(a.Sixid)
                         select a;
            return result.ToList();
        }

        /// <summary>
        /// 增加占位：由座位模板生成该场次的座位
        /// </summary>
        public static void AddProc(string titlecode, string thcode)
        {
            DbHelper.GetAccess.P_TitleSeat(titlecode, thcode);
        }

        /// <summary>
        /// 获取该节目在该分区使用的票类
        /// </summary>
        public static List<WelviTia.Model.TicketName> GetTicketName(string TitleCode, string subcode)
        {
            // Distinct applies to the whole triple: the same ticket name with two prices gives two
            // entries, and seats with no ticket name are left out.
            var result = (from a in DbHelper.GetAccess.D_SubAreaProcs
                          where a.TitleCode == TitleCode && a.AreaCode == subcode && a.Ticketname != null
                          select new { a.Ticketname, a.Price, a.Color }).Distinct();
            List<WelviTia.Model.TicketName> list = new List<WelviTia.Model.TicketName>();
            foreach (var item in result)
            {
                list.Add(new WelviTia.Model.TicketName() { Ticketname = item.Ticketname, Price = item.Price, Color = item.Color });
            }
            return list;
        }

        /// <summary>
        /// 获取场次分区的座位，按座位号排列
        /// </summary>
        public static List<WelviTia.Model.D_SubAreaProc> SeatListGet(string TitleCode, string subcode, string thcode)
        {
            var result = from a in DbHelper.GetAccess.D_SubAreaProcs
                         where a.TitleCode == TitleCode && a.AreaCode == subcode && a.ThCode == thcode
                         orderby Convert.ToInt32(a.Sixid)
                         select a;
            return result.ToList();
        }
    }
}
