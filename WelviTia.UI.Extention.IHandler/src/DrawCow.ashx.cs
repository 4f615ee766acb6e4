/*
 * Sets the Cow value on a batch of seats. Given SubCode, a pipe-separated SeatList and Cow, it
 * calls D_SetSubArea.updateCow once per seat id. It does so only when D_Area.Exists reports the
 * sub-area, and it writes no body.
 */
using System;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// DrawCow 的摘要说明
    /// </summary>
    public class DrawCow : IHttpHandler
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
            string SubCode = Request.QueryString["SubCode"].ToString();
            // "12|13|" yields ["12","13"]. Split always returns at least one element, so the
            // length check below always passes, and an empty list sends one empty seat id.
            string[] seatList = Request.QueryString["SeatList"].ToString().TrimEnd(new char[] { '|' }).Split(new char[] { '|' });
            string Cow = Request.QueryString["Cow"].ToString();

            if (WelviTia.BLL.D_Area.Exists(SubCode))
            {
                if (seatList.Length > 0)
                {
                    for (int i = 0; i <= seatList.Length - 1; i++)
                    {
                        WelviTia.BLL.D_SetSubArea.updateCow(SubCode, seatList[i], Cow);
                    }
                }
            }
        }
    }
}
