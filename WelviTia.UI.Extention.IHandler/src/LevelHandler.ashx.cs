/*
 * Writes every code note returned by BLL C_CodeNote.GetListAllByGroupCod as a JSON array. No query
 * parameters are read, so every request gets the same list as it stands when the request is made.
 */
using System.Collections.Generic;
using System.Web;
using WelviTia.BLL;
using WelviTia.Model;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// LevelHandler 的摘要说明
    /// </summary>
    public class LevelHandler : IHttpHandler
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

            WelviTia.BLL.C_CodeNote bllCode = new WelviTia.BLL.C_CodeNote();
            List<WelviTia.Model.C_CodeNote> list = new List<WelviTia.Model.C_CodeNote>();
            list = bllCode.GetListAllByGroupCod();
            int count = list.Count;
            Response.Write("[");
            if (count > 0)
            {
                foreach (WelviTia.Model.C_CodeNote note in list)
                {
                    // Each note is serialized on its own, and the pre-decremented count places a
                    // comma only between entries, giving "[]" for an empty list.
                    Response.Write(JsonHelper.ObjectToJson(note));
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
