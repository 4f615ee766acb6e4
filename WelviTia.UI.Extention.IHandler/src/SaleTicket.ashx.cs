/*
 * Sells a list of seats and returns the print commands for the sold tickets. After reading the
 * sale form from the query, it requires an authenticated user and picks an invoice code when the
 * operator's theatre has a tax record. It then makes one order code and one barcode per seat and
 * calls H_TicketBal.Ticket_Sale for each seat with a SaleParm filled from the form. Each
 * successful sale adds a Print.MakeSaleCmd command, joined with '|'. The reply is "0" for an
 * unauthenticated user, "1" when the tax record's fpsy equals its fpsz, and "2" for an empty seat
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WelviTia.BLL;
using WelviTia.Common;
using WelviTia.Model;
using WelviTia.Printer;
using System.Text;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// SaleTicket 的摘要说明
    /// </summary>
    public class SaleTicket : IHttpHandler
    {


        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

        public void ProcessRequest(HttpContext context)
        {
            //销售座位
            StringBuilder SbPrintInfo = new StringBuilder();

            HttpRequest Request = context.Request;
            HttpResponse Response = context.Response;

            string SeatList = Request.QueryString["Sixid"].ToString();
            string Zhekou = Request.QueryString["Zhekou"].ToString();
            string SaleModel = string.Empty;
            // SaleModel "1" selects "普通销售"; any other value selects "套票销售".
            if (Request.QueryString["SaleModel"].ToString() == "1")
            {
                SaleModel = "普通销售";
            }
            else
            {
                SaleModel = "套票销售";
            }
            string UserName = Request.QueryString["UserName"].ToString();
            string UserTel = Request.QueryString["UserTel"].ToString();
            string UserAddress = Request.QueryString["UserAddress"].ToString();
            string Unit = Request.QueryString["UnitCode"].ToString();


            string IsSend = Request.QueryString["IsSend"].ToString();
            string PayModel = Request.QueryString["PayModel"].ToString();
            string TaoCode = Request.QueryString["TaoCode"].ToString();
            string SumAmt = Request.QueryString["SumAmt"].ToString();
            string SumCount = "0";
            string ICCode = "无";
            // An ICCode of "1" keeps the default "无"; any other value is stored as sent.
            if (Request.QueryString["ICCode"].ToString() != "1")
            {
                ICCode = Request.QueryString["ICCode"].ToString();
            }
            string TitleCode = Request.QueryString["TitleCode"].ToString();
            string AreaCode = Request.QueryString["AreaCode"].ToString();
            string Msg = Request.QueryString["Msg"].ToString();


            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            SaleParm SaleParm = new SaleParm();

            WelviTia.Model.D_OperInfo modelOper = bllOper.Oper();

            string THCode = modelOper.ThCode;

            string fpCode = "无";

            if (!context.User.Identity.IsAuthenticated)
            {
                Response.Write("0");
                Response.End();
                return;
            }

            //有发票
            if (WelviTia.BLL.D_Tax.Exists(THCode))
            {
                // 获得操作人发票信息
                WelviTia.BLL.D_Tax bllTax = new WelviTia.BLL.D_Tax();
                WelviTia.Model.D_Tax modeltax = bllTax.GetModel(THCode);
                // Otherwise fpsy becomes the invoice code for every sale in this request, and each
                // sold seat then calls Print.BuildTaxU. Without a tax record, fpCode stays "无" and
                // no invoice is built.
                if (modeltax.fpsy.Equals(modeltax.fpsz))
                {
                    Response.Write("1");
                    Response.End();
                    return;
                }
                else
                    fpCode = modeltax.fpsy;
            }

            string OperCode = modelOper.OperCode;
            string userip = System.Web.HttpContext.Current.Request.UserHostAddress;
            string BarCode = string.Empty;
            //获取订单号
            string OrderCode = StringHelp.GenerateFileName();

            List<string> codelist = new List<string>();
            string[] li = SeatList.Split('|');
            // Seat ids end with a separator, so "G12|G13|" splits into three parts, the last of
            // them empty; li.Length - 1 gives the two seats and the two barcodes requested.
            codelist = WelviTia.Common.CheckCode.ListBarCode(li.Length - 1);

            if (li.Length - 1 > 0)
            {
                for (int j = 0; j < li.Length - 1; j++)
                {
                    BarCode = codelist[j];

                    SaleParm.AreaCode = AreaCode;
                    SaleParm.ICCode = ICCode;
                    SaleParm.IsSend = int.Parse(IsSend);
                    SaleParm.Msg = Msg;
                    SaleParm.PayModel = PayModel;
                    SaleParm.SaleModel = SaleModel;
                    // SaleParm is reused for every seat: all its fields are set again on each
                    // pass, only Sixid changes, and every G is stripped from the seat id.
                    SaleParm.Sixid = li[j].Replace("G", "");
                    SaleParm.SumAmt = decimal.Parse(SumAmt);
                    SaleParm.SumCount = int.Parse(SumCount);
                    SaleParm.TaoCode = TaoCode;
                    SaleParm.ThCode = THCode;
                    SaleParm.TitleCode = TitleCode;
                    SaleParm.UnitCode = Unit;
                    SaleParm.UserAddress = UserAddress;
                    SaleParm.UserName = UserName;
                    SaleParm.UserTel = UserTel;
                    SaleParm.Zhekou = Zhekou;

                    bool SMarkState = WelviTia.BLL.H_TicketBal.Ticket_Sale(SaleParm, OperCode, userip, BarCode, fpCode, OrderCode);

                    // A seat whose sale fails is skipped without stopping the loop, so the reply
                    // lists only the seats that were sold and is empty when none were.
                    if (SMarkState)
                    {
                        if (fpCode != "无")
                        {
                            Print.BuildTaxU(SaleParm.SumAmt.ToString(), SaleParm.UserName,SaleParm.SumCount);
                        }
                        SbPrintInfo.Append(string.Format("{0}|", Print.MakeSaleCmd(BarCode, SaleParm.Sixid, SaleParm.TitleCode, SaleParm.ThCode)));
                    }
                }
                Response.Write(SbPrintInfo.ToString().TrimEnd('|'));
                // Response.End stops the request, so "2" is written only when the seat list has no
                // entries.
                Response.End();
            }

            Response.Write("2");            
        }
    }
}
