/*
 * Returns the C_CodeNote entries of the "TitleSort" group as a JSON array, serialising each with
 * JsonHelper.ObjectToJson and ending the response afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// TitleTypeHandler 的摘要说明
    /// </summary>
    public class TitleTypeHandler : IHttpHandler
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
            HttpResponse Response = context.Response;
            HttpRequest Request = context.Request;

            List<WelviTia.Model.C_CodeNote> list = WelviTia.BLL.C_CodeNote.GetListAllByGroupCod("TitleSort");
            int count = list.Count();

            Response.Write("[");
            if (count > 0)
            {
                foreach (WelviTia.Model.C_CodeNote model in list)
                {
                    Response.Write(JsonHelper.ObjectToJson(model));
                    if ((--count) > 0)
                    {
                        Response.Write(",");
                    }
                }
            }
            else
            {
                // When the group has no entries, a single default C_CodeNote is written instead.
                // The array therefore always holds at least one element, and clients never receive
                // "[]".
                Response.Write(JsonHelper.ObjectToJson(new WelviTia.Model.C_CodeNote()));
                
            }
            Response.Write("]");
            Response.End();
        }
    }
}
