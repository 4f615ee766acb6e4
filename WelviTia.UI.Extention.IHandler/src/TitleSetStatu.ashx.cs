/*
 * Calls D_TitleInfo.SetStatus for the TitleCode parameter and writes back whatever string it
 * returns, unchanged.
 */
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// TitleSetStatu 的摘要说明
    /// </summary>
    public class TitleSetStatu : IHttpHandler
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
            // A missing TitleCode throws at ToString before SetStatus runs.
            string str = WelviTia.BLL.D_TitleInfo.SetStatus(TitleCode);
            Response.Write(str);
        }
    }
}
