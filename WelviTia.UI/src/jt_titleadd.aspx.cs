/*
 * On first load, passes the TitleCode query value, or an empty string, to client script and to the
 * hidden titlecode field.
 */
using System;

namespace WelviTia.UI
{
    public partial class JT_TitleAdd : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlInputHidden titlecode;
        protected System.Web.UI.ScriptManager sm;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                Bind();
        }

        private void Bind()
        {
            string titleCode = string.Empty;
            if (!string.IsNullOrEmpty(Request.QueryString["TitleCode"]))
                titleCode = Request.QueryString["TitleCode"];
            // JavaScriptStringEncode escapes quotes and backslashes so the value stays inside the
            // single-quoted script literal.
            System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "TitleCode", string.Format("var TitleCode='{0}';", System.Web.HttpUtility.JavaScriptStringEncode(titleCode)), true);

            titlecode.Value = titleCode;
        }
    }
}
