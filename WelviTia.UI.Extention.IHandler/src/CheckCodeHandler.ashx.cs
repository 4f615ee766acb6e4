/*
 * Answers with a verification code: CheckCode.checkCode makes the code text and
 * CreateCheckCodeImage receives it; the context is never passed on or written to here.
 */
using System.Web;
using WelviTia.Common;


namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// CheckCode 的摘要说明
    /// </summary>
    public class CheckCodeHandler : IHttpHandler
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
            WelviTia.Common.CheckCode.CreateCheckCodeImage(WelviTia.Common.CheckCode.checkCode());
        }
    }
}
