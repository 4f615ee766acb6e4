/*
 * Accepts a request and does nothing with it: ProcessRequest writes no output, so the client gets
 * an empty response body.
 */
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// BoardAddHandler 的摘要说明
    /// </summary>
    public class BoardAddHandler : IHttpHandler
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
            
        }
    }
}
