/*
 * Returns the role entries of one operator as plain comma-separated text. OperCode from the query
 * goes to M_OperRight.GetRoleListNoCache, and the strings are written without brackets or quoting.
 */
using System.Collections.Generic;
using System.Web;
using WelviTia.BLL;
using WelviTia.Model;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// GetRoleBussiness 的摘要说明
    /// </summary>
    public class GetRoleBussiness : IHttpHandler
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

            string OperCode = Request.QueryString["OperCode"].ToString();
            int count = 0;
            List<string> list = new List<string>();
            list = WelviTia.BLL.M_OperRight.GetRoleListNoCache(OperCode);
            count = list.Count;
            if (count > 0)
            {
                foreach (string str in list)
                {
                    Response.Write(str);
                    // The comma is written only while entries remain, so the entries "a" and "b"
                    // give "a,b".
                    if ((--count) > 0)
                    {
                        Response.Write(",");
                    }
                }
            }
            else
            {
                // An operator with no roles gets an empty body, and the response is ended.
                Response.Write("");
                Response.End();
            }
        }
    }
}
