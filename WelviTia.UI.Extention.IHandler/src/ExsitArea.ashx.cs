/*
 * Reports whether a sub-area exists by writing D_Area.Exists(SubCode) as text and then ending the
 * response.
 */
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// ExsitArea 的摘要说明
    /// </summary>
    public class ExsitArea : IHttpHandler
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

            // Boolean.ToString yields "True" or "False" with a capital letter, so client checks
            // must match that casing.
            Response.Write(WelviTia.BLL.D_Area.Exists(SubCode).ToString());
            Response.End();
        }
    }
}
