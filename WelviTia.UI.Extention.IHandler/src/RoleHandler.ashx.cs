/*
 * Writes the code notes that BLL C_CodeNote.GetListAllRoles returns for the Val query value as a
 * JSON array. Each note is serialized with JsonHelper, and the brackets and commas are written by
 * hand.
 */
using System.Collections.Generic;
using System.Web;
using WelviTia.BLL;
using WelviTia.Model;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// RoleHandler 的摘要说明
    /// </summary>
    public class RoleHandler : IHttpHandler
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

            string Val = Request.QueryString["Val"].ToString();
            int count = 0;
            List<WelviTia.Model.C_CodeNote> list = new List<WelviTia.Model.C_CodeNote>();
            list = WelviTia.BLL.C_CodeNote.GetListAllRoles(Val);
            Response.Write("[");
            count = list.Count;
            if (count > 0)
            {
                foreach (WelviTia.Model.C_CodeNote c_CodeNote in list)
                {
                    // Pre-decrementing count puts a comma after every note but the last, and an
                    // empty list gives "[]"; unlike the other list handlers, this one does not
                    // call Response.End.
                    Response.Write(JsonHelper.ObjectToJson(c_CodeNote));
                    if ((--count) > 0)
                    {
                        Response.Write(",");
                    }
                }
            }
            Response.Write("]");
        }
    }
}
