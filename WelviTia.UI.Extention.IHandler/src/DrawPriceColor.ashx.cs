/*
 * Assigns a ticket name, price and color to a batch of seats. It fills one D_SubAreaPrice model
 * with SubCode, Color, Price and Ticketname. Then, for each pipe-separated id in SeatList, it sets
 * SixID and calls D_SubAreaPrice.updateSubArea. Nothing happens unless D_Area.Exists(SubCode) is
 * true.
 */
using System;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// DrawPriceColor 的摘要说明
    /// </summary>
    public class DrawPriceColor : IHttpHandler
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
            string tname = Request.QueryString["Name"].ToString();
            string price = Request.QueryString["Price"].ToString();
            string color = Request.QueryString["Color"].ToString();
            string SubCode = Request.QueryString["SubCode"].ToString();
            string[] seatList = Request.QueryString["SeatList"].ToString().TrimEnd(new char[] { '|' }).Split(new char[] { '|' });

            // One model instance is shared by all calls and only SixID changes between them, so
            // every seat receives the same name, price and color.
            WelviTia.Model.D_SubAreaPrice model= new WelviTia.Model.D_SubAreaPrice();
            if (WelviTia.BLL.D_Area.Exists(SubCode))
			{
                if (seatList.Length > 0)
                {
                    model.SubCode = SubCode;
					model.Color=color;
					model.Price=price;
					model.Ticketname=tname;
                    for (int i = 0; i <= seatList.Length - 1; i++)
					{
						model.SixID=seatList[i];
						WelviTia.BLL.D_SubAreaPrice.updateSubArea(model);
					}
                }
			}
        }
    }
}
