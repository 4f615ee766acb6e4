/*
 * Static data-access helpers for ticket records: some query the H_TicketBals and L_ReturnProcs
 * sets through DbHelper.GetAccess with LINQ, others fill positional SqlParameter arrays and run
 * stored procedures through DbHelper.RunProcedure for refunds, order lookups and sales. The class
 * has no fields, so no state is shared between calls. Procedure results reach the caller either as
 * a DataSet whose table is named dt, or as a bool taken from the first result cell or from the
 * integer RunProcedure returns. The two GetList overloads page a query sorted descending by ThCode
 * and compute the page count only on request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using WelviTia.Model;
using System.Data.SqlClient;
using WelviTia.Config;

namespace WelviTia.DAL
{
    public class H_TicketBal
    {
        public H_TicketBal()
        { }

        /// <summary>
        /// Looks up a ticket by exact barcode and returns an HTML message with &lt;br&gt;&lt;br&gt;
        /// between the barcode, title and sale date, or a fixed not-sold message when nothing
        /// matches; it only reads and never changes Status.
        /// </summary>
        public static string CheckTicket(string BarCode)
        {
            // SingleOrDefault yields null when no row matches and throws if more than one row has
            // this barcode, so barcodes must be unique.
            WelviTia.Model.H_TicketBal l = DbHelper.GetAccess.H_TicketBals.SingleOrDefault(a => a.BarCode == BarCode);
            if (l != null)
            {
                
                // Only Status 2 selects the already-admitted wording; every other status value
                // gets the check-passed wording.
                if(l.Status == 2)
                    return string.Format("条形码：{0}。<br><br>演出名称：{1}。<br><br>售票日期：{2}。<br><br>状态：此票已进！", l.BarCode, l.Stitle,l.SaleDate);
                return string.Format("条形码：{0}。<br><br>演出名称：{1}。<br><br>售票日期：{2}。<br><br>状态：检票通过！",l.BarCode,l.Stitle,l.SaleDate);
            }
            else
                return "此票未售！";
        }
        /// <summary>
        /// 退票存储过程
        /// </summary>
        /// <param name="BarCode"></param>
        /// <param name="TitleCode"></param>
        /// <param name="Area"></param>
        /// <param name="Row"></param>
        /// <param name="Cow"></param>
        /// <param name="Note"></param>
        /// <param name="TicketName"></param>
        /// <param name="OperCode"></param>
        /// <param name="Model"></param>
        /// <returns></returns>
        public static bool ReturnTicket(string BarCode, string TitleCode, string Area, string Row, string Cow, string Note, string TicketName, string OperCode,string Model)
        {
            // Nine VarChar(50) parameters; the values below are assigned by index, so they must
            // follow this array's order, and the names must match those P_ReturnTicket declares.
            SqlParameter[] parms = new SqlParameter[]{
					new SqlParameter("@BarCode", SqlDbType.VarChar,50),
					new SqlParameter("@TitleCode", SqlDbType.VarChar,50),
                    new SqlParameter("@Area", SqlDbType.VarChar,50),
                    new SqlParameter("@Row", SqlDbType.VarChar,50),
                    new SqlParameter("@Cow", SqlDbType.VarChar,50),
                    new SqlParameter("@Note", SqlDbType.VarChar,50),
                    new SqlParameter("@TicketName", SqlDbType.VarChar,50),
                    new SqlParameter("@OperCode", SqlDbType.VarChar,50),
                    new SqlParameter("@Model", SqlDbType.VarChar,50)};
            parms[0].Value = BarCode;
            parms[1].Value = TitleCode;
            parms[2].Value = Area;
            parms[3].Value = Row;
            parms[4].Value = Cow;
            parms[5].Value = Note;
            parms[6].Value = TicketName;
            parms[7].Value = OperCode;
            parms[8].Value = Model;
            // The third argument names the result table; the outcome is read from the first table.
            DataSet ds = DbHelper.RunProcedure("P_ReturnTicket", parms, "dt");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Success requires at least one row whose first column renders as the text "1"; an
                // empty table or any other value, such as 0, gives false.
                if (ds.Tables[0].Rows[0][0].ToString() == "1")
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// 退票日志
        /// </summary>
        /// <param name="OperCode"></param>
        /// <returns></returns>
        public static List<WelviTia.Model.L_ReturnProc> ReutnLog(string OperCode)
        {
            // Returns every refund log row recorded under this operator code, unordered; an
            // unknown code gives an empty list.
            return DbHelper.GetAccess.L_ReturnProcs.Where(a => a.RetuOperCode == OperCode).ToList();
        }
        /// <summary>
        /// 得到演出信息
        /// </summary>
        /// <param name="Titlecode"></param>
        /// <param name="BarCode"></param>
        /// <returns></returns>
        public static List<WelviTia.Model.H_TicketBal> GetSeachr(string Titlecode, string BarCode)
        {
            // Exact match on both title code and barcode; the query runs when ToList executes.
            return DbHelper.GetAccess.H_TicketBals.Where(a => a.stitlecode == Titlecode && a.BarCode == BarCode).ToList();
        }
        /// <summary>
        /// 得到用户购票情况
        /// </summary>
        /// <param name="Titlecode"></param>
        /// <param name="Flag"></param>
        /// <returns></returns>
        public static List<WelviTia.Model.H_TicketBal> GetSeachrFlag(string Titlecode, string Flag)
        {
            return DbHelper.GetAccess.H_TicketBals.Where(a => a.stitlecode == Titlecode && a.flag == Flag).ToList();
        }
        /// <summary>
        /// 得到票
        /// </summary>
        /// <param name="Titlecode"></param>
        /// <param name="area"></param>
        /// <param name="row"></param>
        /// <param name="cow"></param>
        /// <returns></returns>
        public static List<WelviTia.Model.H_TicketBal> GetSeachr(string Titlecode, string area,string row,string cow)
        {
            // Finds tickets by seat position within a title; area, row and Cow must all match
            // exactly.
            return DbHelper.GetAccess.H_TicketBals.Where(a => a.stitlecode == Titlecode && a.Area == area && a.Row == row && a.Cow == cow).ToList();
        }


        /// <summary>
        /// 得到订单
        /// </summary>
        /// <param name="ordercode"></param>
        /// <param name="usertxt"></param>
        /// <param name="usertel"></param>
        /// <param name="concertcode"></param>
        /// <param name="thcode"></param>
        /// <returns></returns>
        public static DataSet OrderInfoGet(string ordercode, string usertxt, string usertel,string concertcode,string thcode)
        {
            // The whole DataSet is returned unchanged, so callers read the table named dt with
            // whatever columns P_OrderInfoGet produces.
            SqlParameter[] parms = new SqlParameter[]{
					new SqlParameter("@ordercode", SqlDbType.VarChar,50),
					new SqlParameter("@usertxt", SqlDbType.VarChar,50),
                    new SqlParameter("@usertel", SqlDbType.VarChar,50),
                    new SqlParameter("@concertcode", SqlDbType.VarChar,50),
                    new SqlParameter("@thcode", SqlDbType.VarChar,50)};
            parms[0].Value = ordercode;
            parms[1].Value = usertxt;
            parms[2].Value = usertel;
            parms[3].Value = concertcode;
            parms[4].Value = thcode;
            return DbHelper.RunProcedure("P_OrderInfoGet", parms, "dt");
        }

        /// <summary>
        /// 得到订单
        /// </summary>
        /// <param name="kw"></param>
        /// <param name="state"></param>
        /// <param name="thcode"></param>
        /// <returns></returns>
        public static DataSet OrderInfoManager(string kw, string state, string thcode)
        {
            // The array lists keyword, theatre code, then state, unlike the method's argument
            // order (kw, state, thcode); the assignments below follow the array, so state goes
            // into parms[2].
            SqlParameter[] parms = new SqlParameter[]{
					new SqlParameter("@keyWord", SqlDbType.VarChar,50),
					new SqlParameter("@Thcode", SqlDbType.VarChar,50),
                    new SqlParameter("@State", SqlDbType.VarChar,50)};
            parms[0].Value = kw;
            parms[1].Value = thcode;
            parms[2].Value = state;
            return DbHelper.RunProcedure("P_OrderInfoManager", parms, "dt");
        }
        /// <summary>
        /// 售票
        /// </summary>
        /// <param name="sale"></param>
        /// <param name="Opercode"></param>
        /// <param name="saleip"></param>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public static bool Ticket_Sale(SaleParm sale, string Opercode, string saleip, string barcode, string InvoiceCode,string Flag)
        {
            int i;
            // Most values come from SaleParm fields, while barcode, operator, client IP, flag and
            // invoice code come from the separate arguments; sizes vary, with several fields at
            // VarChar(20), the address at 200 and the unit code at 500.
            SqlParameter[] parms = new SqlParameter[]{
					new SqlParameter("@BarCode",SqlDbType.VarChar,50),
					new SqlParameter("@SaleAmt", SqlDbType.Decimal),
                    new SqlParameter("@OperCode", SqlDbType.VarChar,20),
                    new SqlParameter("@SaleIp", SqlDbType.VarChar,20),
                    new SqlParameter("@ThCode", SqlDbType.VarChar,20),
                    new SqlParameter("@SeatCode", SqlDbType.VarChar,20),
                    new SqlParameter("@AreaCode", SqlDbType.VarChar,20),
                    new SqlParameter("@TitleCode", SqlDbType.VarChar,50),
                    new SqlParameter("@Flag", SqlDbType.VarChar,20),
                    new SqlParameter("@Zhekou", SqlDbType.Decimal),//减免额
                    new SqlParameter("@usertxt", SqlDbType.VarChar,50),
                    new SqlParameter("@Usertel", SqlDbType.VarChar,50),
                    new SqlParameter("@Useraddress", SqlDbType.VarChar,200),
                    new SqlParameter("@UnitCode", SqlDbType.VarChar,500),
                    new SqlParameter("@model", SqlDbType.VarChar,50),
                    new SqlParameter("@taocode", SqlDbType.VarChar,50),
                    new SqlParameter("@payType", SqlDbType.VarChar,50),
                    new SqlParameter("@ICCode", SqlDbType.VarChar,50),
                    new SqlParameter("@InvoiceCode", SqlDbType.VarChar,50)
        };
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
            parms[14].Value = sale.SaleModel;
            parms[15].Value = sale.TaoCode;
            parms[16].Value = sale.PayModel;
            parms[17].Value = sale.ICCode;
            parms[18].Value = InvoiceCode;
            // This overload also fills i through out, but only the returned integer decides the
            // result: any value above zero counts as a sale.
            int st = DbHelper.RunProcedure("P_SaleTicket", parms, out i);
            if (st > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 分页数据
        /// </summary>
        /// <param name="page"></param>
        /// <param name="len"></param>
        /// <param name="pages"></param>
        /// <returns></returns>
        public static List<WelviTia.Model.H_TicketBal> GetList(int page, int len, ref int pages)
        {
            // This only builds the query; nothing runs until Count or ToList.
            IOrderedQueryable<WelviTia.Model.H_TicketBal> list = DbHelper.GetAccess.H_TicketBals.OrderByDescending(a => a.ThCode);
            // The page count is computed only when the caller passes 0, so a caller that keeps the
            // returned pages value skips the count query on later calls; a nonzero value is left
            // unchanged.
            if (pages == 0)
            {
                int count = list.Count();
                int rem;
                // Rounds the page count up: 23 rows with len 10 gives 2 remainder 3, so pages
                // becomes 3; Math.DivRem throws if len is 0.
                pages = Math.DivRem(count, len, out rem);
                if (rem != 0)
                    pages = pages + 1;
            }
            // page is zero-based: with 23 rows and len 10, page 2 skips 20 rows and returns the
            // last 3; a page past the end gives an empty list.
            return list.Skip(page * len).Take(len).ToList();
        }

        /// <summary>
        /// 分页数据
        /// </summary>
        /// <param name="page"></param>
        /// <param name="len"></param>
        /// <param name="pages"></param>
        /// <param name="ThCode"></param>
        /// <returns></returns>
        public static List<WelviTia.Model.H_TicketBal> GetList(int page, int len, ref int pages,string ThCode)
        {
            // Same paging as the overload above, but filtered to one theatre code before counting,
            // so pages reflects only that theatre's tickets.
            IOrderedQueryable<WelviTia.Model.H_TicketBal> list = DbHelper.GetAccess.H_TicketBals.Where(a=>a.ThCode == ThCode).OrderByDescending(a => a.ThCode);
            if (pages == 0)
            {
                int count = list.Count();
                int rem;
                pages = Math.DivRem(count, len, out rem);
                if (rem != 0)
                    pages = pages + 1;
            }
            return list.Skip(page * len).Take(len).ToList();
        }
    }
}
