/*
 * Forwards order lookups and ticket reservation to the data layer. GetModelbySixid checks that the
 * order exists for the theatre before loading a single seat's record by Sixid, and returns an
 * empty model otherwise. OrderBookTicket passes the whole sale through, with its operator, IP,
 * barcode, order, invoice, flag and model values, and returns the data layer's success flag.
 */
using System.Collections.Generic;
using WelviTia.Common;
using WelviTia.Model;
namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类H_OrderBal 的摘要说明。
    /// </summary>
    public class H_OrderBal
    {
        /// <summary>
        /// Public instance data-access object; GetModelbySixid is the only member here that uses
        /// it.
        /// </summary>
        public readonly WelviTia.DAL.H_OrderBal dal = new WelviTia.DAL.H_OrderBal();
        public H_OrderBal()
        { }

        public static List<L_OrderBal> GetOrderInfoList(string OrderID, string UserTel)
        {
            return WelviTia.DAL.H_OrderBal.GetOrderInfoList(OrderID, UserTel);
        }

        public static List<WelviTia.Model.H_OrderBal> GetOrderInfoLists(string OrderID, string UserTel)
        {
            return WelviTia.DAL.H_OrderBal.GetOrderInfoLists(OrderID, UserTel);
        }

        public WelviTia.Model.H_OrderBal GetModelbySixid(string ThCode, string SubCode, string Titlecode, string Sixid, string OrderID)
        {
            WelviTia.Model.H_OrderBal model = new WelviTia.Model.H_OrderBal();
            // Only OrderID and ThCode are checked. For an order that exists but has no matching
            // seat, the data layer's result is returned as is.
            if (WelviTia.DAL.H_OrderBal.Exists(OrderID, ThCode))
                model= dal.GetModelbySixid(ThCode, SubCode, Titlecode, Sixid, OrderID);

            return model;
        }

        /// <summary>
        /// 预订订单
        /// </summary>
        public static bool OrderBookTicket(SaleParm sale, string Opercode, string saleip, string barcode, string Ordercode, string invoicecode, string Flag,string model)
        {
            return WelviTia.DAL.H_OrderBal.OrderBookTicket(sale, Opercode, saleip, barcode, Ordercode, invoicecode, Flag,model);
        }


    }
}
