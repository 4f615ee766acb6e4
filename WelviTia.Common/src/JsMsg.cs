/*
 * Queues browser alert scripts to run when a Web Forms page loads. Text passes through
 * JavaScriptStringEncode, so quotes cannot end the string literal. Alert finds the page from the
 * current handler, while MsgBoxRedrect takes it as an argument.
 */
using System.Web;
using System.Web.UI;

namespace WelviTia.Common
{
    /// <summary>
    /// 页面提示脚本
    /// </summary>
    public static class JsMsg
    {
        /// <summary>
        /// 弹出提示（当前页面）
        /// </summary>
        public static void Alert(string msg)
        {
            // Throws InvalidCastException when the current handler is not a Page.
            Page page = (Page)HttpContext.Current.Handler;
            string script = string.Format("alert('{0}');", HttpUtility.JavaScriptStringEncode(msg));
            // The script doubles as its key, so the same message registered twice on one page runs
            // once.
            page.ClientScript.RegisterStartupScript(typeof(JsMsg), script, script, true);
        }

        /// <summary>
        /// 弹出提示后跳转到 url
        /// </summary>
        public static void MsgBoxRedrect(string msg, string url, Page page)
        {
            string script = string.Format("alert('{0}');location.href='{1}';",
                HttpUtility.JavaScriptStringEncode(msg), HttpUtility.JavaScriptStringEncode(url));
            page.ClientScript.RegisterStartupScript(typeof(JsMsg), script, script, true);
        }
    }
}
