/*
 * Returns theater records from C_TheaterInfo.GetListByCurLevel(0, 200, ref recordCount, "") as a
 * JSON array, assembled by hand from JsonHelper.ObjectToJson strings.
 */
using System.Collections.Generic;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// ThGetHandler 的摘要说明
    /// </summary>
    public class ThGetHandler : IHttpHandler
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
            int recordCount = 0;
            int count = 0;
            WelviTia.BLL.C_TheaterInfo cThBll = new WelviTia.BLL.C_TheaterInfo();
            List<WelviTia.Model.C_TheaterInfo> list = cThBll.GetListByCurLevel(0, 200, ref recordCount, "");
            Response.Write("[");
            count=list.Count;
            if (count > 0)
            {
                foreach (WelviTia.Model.C_TheaterInfo model in list)
                {
                    Response.Write(JsonHelper.ObjectToJson(model));
                    // Decrementing before the test puts a comma after every item but the last, so
                    // two items give [a,b].
                    if ((--count) > 0)
                    {
                        Response.Write(",");
                    }
                }
            }
            // Response.End is not called here, so the request continues through the normal
            // pipeline after the closing bracket.
            Response.Write("]");
        }
    }
}
