/*
 * Reads booking lines and drives the booking stored procedure. The read methods query the shared
 * data context by order code together with either the customer's phone or the theatre code.
 * OrderBookTicket packs one seat's sale details into the P_OrderBookTicket call, and its model
 * argument names the operation. The procedure's RETURN value decides success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using WelviTia.Model;
using System.Data.SqlClient;

namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:H_OrderBal（预订）
    /// </summary>
    public class H_OrderBal
    {
        public H_OrderBal()
        { }

        /// <summary>
        /// 已取票的订单明细（打印用）
        /// </summary>
        public static List<WelviTia.Model.L_OrderBal> GetOrderInfoList(string OrderID, string UserTel)
        {
            // Reads L_OrderBals, while GetOrderInfoLists reads H_OrderBals; both return an empty
            // list when the phone does not match the order.
            return DbHelper.GetAccess.L_OrderBals.Where(a => a.ordercode == OrderID && a.usertel == UserTel).ToList();
        }

        /// <summary>
        /// 订单明细
        /// </summary>
        public static List<WelviTia.Model.H_OrderBal> GetOrderInfoLists(string OrderID, string UserTel)
        {
            return DbHelper.GetAccess.H_OrderBals.Where(a => a.ordercode == OrderID && a.usertel == UserTel).ToList();
        }

        /// <summary>
        /// 该剧院是否存在此订单
        /// </summary>
        public static bool Exists(string OrderID, string ThCode)
        {
            int i = DbHelper.GetAccess.H_OrderBals.Count(a => a.ordercode == OrderID && a.ThCode == ThCode);
            if (i > 0) return true;
            return false;
        }

        /// <summary>
        /// 得到订单中某个座位
        /// </summary>
        public WelviTia.Model.H_OrderBal GetModelbySixid(string ThCode, string SubCode, string Titlecode, string Sixid, string OrderID)
        {
            // First throws InvalidOperationException when the order has no line for this seat.
            // SubCode is matched against smlarea and Titlecode against concertcode.
            return DbHelper.GetAccess.H_OrderBals.First(a => a.ThCode == ThCode && a.smlarea == SubCode && a.concertcode == Titlecode && a.sixcode == Sixid && a.ordercode == OrderID);
        }

        /// <summary>
        /// 预留、预订、预订取票、取消预订
        /// </summary>
        /// <param name="model">"预留"、"预订"、"预订取票"、"取消预订"</param>
        public static bool OrderBookTicket(SaleParm sale, string Opercode, string saleip, string barcode, string Ordercode, string invoicecode, string Flag, string model)
        {
            int i;
            // Each parameter's position in this array is the index used in the assignments below,
            // so inserting or reordering an entry shifts every later assignment.
            SqlParameter[] parms = new SqlParameter[]{
                    new SqlParameter("@BarCode",SqlDbType.VarChar,50),
                    new SqlParameter("@SaleAmt", SqlDbType.Decimal),
                    new SqlParameter("@OperCode", SqlDbType.VarChar,20),
                    new SqlParameter("@SaleIp", SqlDbType.VarChar,20),
                    new SqlParameter("@ThCode", SqlDbType.VarChar,20),
                    new SqlParameter("@SeatCode", SqlDbType.VarChar,20),
                    new SqlParameter("@AreaCode", SqlDbType.VarChar,20),
                    new SqlParameter("@TitleCode", SqlDbType.VarChar,50),
                    new SqlParameter("@Flag", SqlDbType.VarChar,50),
                    new SqlParameter("@Zhekou", SqlDbType.Decimal),
                    new SqlParameter("@usertxt", SqlDbType.VarChar,50),
                    new SqlParameter("@Usertel", SqlDbType.VarChar,50),
                    new SqlParameter("@Useraddress", SqlDbType.VarChar,200),
                    new SqlParameter("@UnitCode", SqlDbType.VarChar,500),
                    new SqlParameter("@OrderCode", SqlDbType.VarChar,50),
                    new SqlParameter("@InvoiceCode", SqlDbType.VarChar,50),
                    new SqlParameter("@model", SqlDbType.VarChar,50)
        };
            // Null values, such as a missing customer address, become SQL NULL in
            // BuildQueryCommand.
            parms[0].Value = barcode;
            parms[1].Value = sale.SumAmt;
            parms[2].Value = Opercode;
            parms[3].Value = saleip;
            parms[4].Value = sale.ThCode;
            parms[5].Value = sale.Sixid;
            parms[6].Value = sale.AreaCode;
            parms[7].Value = sale.TitleCode;
            parms[8].Value = Flag;
            parms[9].Value = sale.Zhekou;
            parms[10].Value = sale.UserName;
            parms[11].Value = sale.UserTel;
            parms[12].Value = sale.UserAddress;
            parms[13].Value = sale.UnitCode;
            parms[14].Value = Ordercode;
            parms[15].Value = invoicecode;
            parms[16].Value = model;
            // The procedure's rows-affected count lands in i; only the RETURN value is inspected.
            int st = DbHelper.RunProcedure("P_OrderBookTicket", parms, out i);
            // Success means a positive RETURN value, and 0 or a negative value gives false. A
            // failure raised as an SQL error surfaces as SqlException instead.
            if (st > 0)
            {
                return true;
            }
            return false;
        }
    }
}
