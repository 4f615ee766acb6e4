/*
 * Looks up a customer's ticket records by name and phone through DAL.I_Customer.GetListByNameTel
 * and writes them as a JSON array. Each record is serialized with JsonHelper, and the brackets and
 * commas are added by hand.
 */
using System.Collections.Generic;
using System.Web;
using WelviTia.DAL;
using WelviTia.Model;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// CustormsHandler 的摘要说明
    /// </summary>
    public class CustormsHandler : IHttpHandler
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

            string UserName = Request.QueryString["Name"].ToString();
            string UserTel = Request.QueryString["Tel"].ToString();
            List<WelviTia.Model.H_TicketBal> list = new List<WelviTia.Model.H_TicketBal>();
            list = WelviTia.DAL.I_Customer.GetListByNameTel(UserName, UserTel);
            int count = list.Count;
            Response.Write("[");
            if (count > 0)
            {
                foreach (WelviTia.Model.H_TicketBal bal in list)
                {
                    Response.Write(JsonHelper.ObjectToJson(bal));
                    // count falls by one per record, so a comma follows every record but the last;
                    // with three records, commas come after the first and the second.
                    if ((--count) > 0)
                    {
                        Response.Write(",");
                    }
                }
            }
            // An empty list gives "[]".
            Response.Write("]");
            Response.End();
        }
    }
}
