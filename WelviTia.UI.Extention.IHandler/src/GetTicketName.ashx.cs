/*
 * Lists the ticket names for one title and sub-area as a JSON array. TitleCode and SubCode go to
 * D_SubAreaProc.GetTicketName, each TicketName is serialized on its own with JsonHelper, and the
 * brackets and separating commas are written by hand.
 */
using System.Collections.Generic;
using System.Web;
using WelviTia.BLL;
using WelviTia.Model;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// GetTicketName 的摘要说明
    /// </summary>
    public class GetTicketName : IHttpHandler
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

            string TitleCode = Request.QueryString["TitleCode"].ToString();
            string SArea = Request.QueryString["SubCode"].ToString();
            List<WelviTia.Model.TicketName> list = new List<WelviTia.Model.TicketName>();
            list = WelviTia.BLL.D_SubAreaProc.GetTicketName(TitleCode, SArea);
            int count = list.Count;
            Response.Write("[");
            if (count > 0)
            {
                foreach (WelviTia.Model.TicketName name in list)
                {
                    Response.Write(JsonHelper.ObjectToJson(name));
                    // The pre-decremented count leaves the comma off after the last entry, so two
                    // entries give "[a,b]" and none give "[]".
                    if ((--count) > 0)
                    {
                        Response.Write(",");
                    }
                }
            }
            Response.Write("]");
            Response.End();
        }
    }
}
