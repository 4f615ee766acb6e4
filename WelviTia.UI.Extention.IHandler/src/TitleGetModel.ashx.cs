/*
 * Returns one D_TitleInfo, loaded by GetModel for the TitleCode parameter. It is wrapped in
 * brackets, which gives the same array shape as the list handlers.
 */
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// TitleGetModel 的摘要说明
    /// </summary>
    public class TitleGetModel : IHttpHandler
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

            WelviTia.BLL.D_TitleInfo bll = new WelviTia.BLL.D_TitleInfo();
            WelviTia.Model.D_TitleInfo model = bll.GetModel(TitleCode);

            Response.Write("[");
            Response.Write(JsonHelper.ObjectToJson(model));

            // Response.End is not called here, so the response completes through the normal
            // pipeline.
            Response.Write("]");
        }
    }
}
