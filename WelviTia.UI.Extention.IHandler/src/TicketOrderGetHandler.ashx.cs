/*
 * Hands over the tickets of an earlier order and returns their print commands. It fills a SaleParm
 * with the theatre, customer and title, works out the invoice code from the operator's tax record,
 * and calls DAL.H_OrderBal.OrderBookTicket with the order code and the "预订取票" label. On success,
 * H_OrderBal.GetOrderInfoList looks up the order's lines by order code and phone, and each line
 * becomes a Print.MakeOrderGetCmd command. The commands are joined with '|', and a failed call
 * gives "-1".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WelviTia.BLL;
using WelviTia.Common;
using WelviTia.Model;
using System.Text;
using WelviTia.Printer;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// TicketOrderGetHandler 的摘要说明
    /// </summary>
    public class TicketOrderGetHandler : IHttpHandler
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
            bool SMarkState = false;
            StringBuilder StringBuilder = new StringBuilder();
            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            WelviTia.BLL.D_Tax bllTax = new WelviTia.BLL.D_Tax();
            string fpCode = "无";

            string THCode = bllOper.Oper().ThCode;
           
            #region 参数获取
            string OrderCode = Request.QueryString["ordercode"].ToString();
            string UserName = Request.QueryString["username"].ToString();
            string UserTel = Request.QueryString["usertel"].ToString();
            string TitleCode = Request.QueryString["titlecode"].ToString();
            string Amt = Request.QueryString["amt"].ToString();
            string Cout = Request.QueryString["cout"].ToString();

            SaleParm SaleParm = new SaleParm();
            SaleParm.ThCode = THCode;
            SaleParm.UserName = UserName;
            SaleParm.UserTel = UserTel;
            SaleParm.TitleCode = TitleCode;
            // 有发票
            if (WelviTia.BLL.D_Tax.Exists(THCode))
            {
                // 获得操作人发票信息
                WelviTia.Model.D_Tax modeltax = bllTax.GetModel(THCode);
                // Unlike SaleTicket, equal fpsy and fpsz do not refuse the request; fpCode just
                // stays "无" and no invoice is built.
                if (!modeltax.fpsy.Equals(modeltax.fpsz))
                {
                    fpCode = modeltax.fpsy;
                }
            }
            if (fpCode != "无")
            {
                // The invoice is built from the amt and cout values before the pickup call,
                // whatever that call returns, and cout must parse as an integer.
                Print.BuildTaxU(Amt, UserName, int.Parse(Cout));
            }

            // No barcode is sent here; the barcodes used for printing come back with the order
            // lines below.
            SMarkState = WelviTia.DAL.H_OrderBal.OrderBookTicket(SaleParm, bllOper.Oper().OperCode, Request.UserHostAddress, "", OrderCode, fpCode, "", "预订取票");
            #endregion

            #region 打印票据
            if (SMarkState)
            {
                List<WelviTia.Model.L_OrderBal> list = WelviTia.BLL.H_OrderBal.GetOrderInfoList(OrderCode, UserTel);
                if (list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        StringBuilder.Append(Print.MakeOrderGetCmd(list[i].ordercode, list[i].concertcode, list[i].ThCode, list[i].BarCode));
                        StringBuilder.Append("|");
                    }
                }
                Response.Write(StringBuilder.ToString().TrimEnd('|'));
                Response.End();
            }
            else
                Response.Write("-1");
            #endregion
        }
    }
}
