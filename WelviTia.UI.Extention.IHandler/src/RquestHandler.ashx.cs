/*
 * Returns the I_Requirement records from WelviTia.DAL.I_Requirement.GetList(0, 300, ref
 * recordCount) as a JSON array. Each record is serialised with JsonHelper.ObjectToJson, and the
 * brackets and commas are written by hand.
 */
using System.Collections.Generic;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// RquestHandler 的摘要说明
    /// </summary>
    public class RquestHandler : IHttpHandler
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
            int recordCount = 1;
            List<WelviTia.Model.I_Requirement> list = WelviTia.DAL.I_Requirement.GetList(0, 300, ref recordCount);//获取所有的话务单
            int count = list.Count;
            Response.Write("[");

            if (count > 0)
            {
                foreach (WelviTia.Model.I_Requirement model in list)
                {
                    Response.Write(JsonHelper.ObjectToJson(model));
                    // count tracks the items left, so a comma follows every item except the last:
                    // three items give [a,b,c], and an empty list gives "[]".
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
