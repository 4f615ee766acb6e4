/*
 * Books a list of seats as an order for a customer. The seat ids in SeatList are split apart, each
 * gets its own barcode from CheckCode.ListBarCode, and H_OrderBal.OrderBookTicket is called per
 * seat with the "预订" label, cash payment, zero amount, and one order code for the whole list. The
 * steps match TicketBookHandler, which differs only in its label and reply text. The reply is
 * "预订成功！" when every seat was booked and "预订失败！" otherwise.
 */
using System;
using System.Collections.Generic;
using System.Web;
using WelviTia.BLL;
using WelviTia.Common;
using WelviTia.Model;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// TicketOrderHandler 的摘要说明
    /// </summary>
    public class TicketOrderHandler : IHttpHandler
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
            HttpRequest Request = context.Request;
            HttpResponse Response = context.Response;

            string THCode = Request.QueryString["ThCode"].ToString();
            string SArea = Request.QueryString["SubCode"].ToString();
            string TitleCode = Request.QueryString["TitleCode"].ToString();
            string SeatList = Request.QueryString["SeatList"].ToString();
            string UserTxt = Request.QueryString["UserTxt"].ToString();
            string UserTel = Request.QueryString["UserTel"].ToString();
            string UserAddress = Request.QueryString["UserAddress"].ToString();
            string UserUnit = Request.QueryString["UserUnit"].ToString();
            string OrderCode = StringHelp.GenerateFileName();

            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            WelviTia.Model.D_OperInfo modelOper = bllOper.Oper();
            SaleParm SaleParm = new SaleParm();
            List<string> codelist = new List<string>();
            // Stripping every G before the split turns "G7|G8|" into "7", "8" and a trailing empty
            // part, so li.Length - 1 is both the seat count and the number of barcodes requested.
            string[] li = SeatList.Replace("G", "").Split('|');
            codelist = WelviTia.Common.CheckCode.ListBarCode(li.Length - 1);

            string OperCode = modelOper.OperCode; ;
            string userip = System.Web.HttpContext.Current.Request.UserHostAddress;

            // Success only when every seat of the list is taken.
            bool markState = li.Length - 1 > 0;

                if (li.Length - 1 > 0)
                {
                    for (int j = 0; j < li.Length - 1; j++)
                    {
                        SaleParm.AreaCode = SArea;
                        SaleParm.ICCode = "";
                        SaleParm.IsSend = 0;
                        SaleParm.Msg = "";
                        SaleParm.PayModel = "现金";
                        SaleParm.SaleModel = "";
                        SaleParm.Sixid = li[j];
                        SaleParm.SumAmt = 0.0M;
                        SaleParm.SumCount = 0;
                        SaleParm.TaoCode = "";
                        // ThCode comes from the query string, while OperCode and the client IP
                        // come from the current operator and the request.
                        SaleParm.ThCode = THCode;
                        SaleParm.TitleCode = TitleCode;
                        SaleParm.UnitCode = UserUnit;
                        SaleParm.UserAddress = UserAddress;
                        SaleParm.UserName = UserTxt;
                        SaleParm.UserTel = UserTel;
                        SaleParm.Zhekou = "10.0";

                        // Calling OrderBookTicket before && markState keeps every seat booked even
                        // after one fails; an empty list leaves markState false and gives the
                        // failure text.
                        markState = WelviTia.BLL.H_OrderBal.OrderBookTicket(SaleParm, OperCode, userip, codelist[j], OrderCode, "", OrderCode, "预订") && markState;

                    }
                }

                if (markState)
                {
                    Response.Write("预订成功！");
                    Response.End();
                }
                else
                {
                    Response.Write("预订失败！");
                }
            
        }
    }
}
