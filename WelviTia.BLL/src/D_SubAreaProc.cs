/*
 * Supports seat selection for a title by forwarding each call unchanged to the data layer: reading
 * a sub-area's seats, reading its ticket types, checking a chosen set of seats, and adding holds.
 * None of these methods keeps state or validates input.
 */
using System.Collections.Generic;
using WelviTia.Model;
using WelviTia.DAL;
namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类D_SubAreaProc 的摘要说明。
    /// </summary>
    public class D_SubAreaProc
    {
        public D_SubAreaProc()
        { }

        /// <summary>
        /// 检查一组选座过时
        /// </summary>
        public static List<WelviTia.Model.D_SubAreaProc> CheckListGet(string ThCode, string SubCode, string Titlecode, string[] seatcodelist)
        {
            // The array is passed on unchanged, so an empty or null array reaches the data layer
            // as is.
            return WelviTia.DAL.D_SubAreaProc.CheckListGet(ThCode, SubCode, Titlecode, seatcodelist);

        }
        /// <summary>
        /// 增加占位
        /// </summary>
        public static void AddProc(string titlecode, string thcode)
        {
            // Takes the title code first and the theatre code second.
            WelviTia.DAL.D_SubAreaProc.AddProc(titlecode, thcode);

        }
        /// <summary>
        ///  获取该节目使用的票类 
        /// </summary>
        public static List<WelviTia.Model.TicketName> GetTicketName(string TitleCode, string subcode)
        {
            return WelviTia.DAL.D_SubAreaProc.GetTicketName(TitleCode, subcode);
        }

        /// <summary>
        /// 获取座位
        /// </summary>
        public static List<WelviTia.Model.D_SubAreaProc> SeatListGet(string TitleCode, string subcode, string thcode)
        {
            // The argument order here is title, sub-area, theatre, whereas CheckListGet takes the
            // theatre first, so each call must match its own signature.
            return WelviTia.DAL.D_SubAreaProc.SeatListGet(TitleCode, subcode, thcode);
        }

    }
}
