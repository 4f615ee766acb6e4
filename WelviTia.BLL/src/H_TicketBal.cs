/*
 * Forwards ticket checking, ticket sale and order-detail lookups unchanged to the data layer, with
 * no state of its own. CheckTicket returns a result string for a barcode, and Ticket_Sale returns
 * whether the sale went through. OrderInfoGet returns a DataSet whose tables are shaped by the
 * data-layer query.
 */
using System.Data;
using WelviTia.Model;
using WelviTia.DAL;
namespace WelviTia.BLL
{
    /// <summary>
    /// H_TicketBal
    /// </summary>
    public class H_TicketBal
    {
        /// <summary>
        /// 检查二维码
        /// </summary>
        public static string CheckTicket(string BarCode)
        {
            return WelviTia.DAL.H_TicketBal.CheckTicket(BarCode);
        }

        public H_TicketBal()
        { }

        /// <summary>
        /// 售票
        /// </summary>
        public static bool Ticket_Sale(SaleParm sale, string opercode, string saleip, string barcode, string InvoiceCode, string Flag)
        {
            return WelviTia.DAL.H_TicketBal.Ticket_Sale(sale, opercode, saleip, barcode, InvoiceCode, Flag);
        }
        /// <summary>
        /// 订单详细
        /// </summary>
        public static DataSet OrderInfoGet(string ordercode, string usertxt, string usertel, string concertcode, string thcode)
        {
            // All five filters are passed as given; how empty values combine is decided in the
            // data layer.
            return WelviTia.DAL.H_TicketBal.OrderInfoGet(ordercode, usertxt, usertel, concertcode, thcode);
        }

    }
}
