/*
 * Code-behind for a company form that only hands the query string to client script. On the first
 * load it registers a block declaring Flag and ID variables. These take the Flag and ID parameters
 * when Flag is present, or else Flag is set to Add and ID is empty.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WelviTia.BLL;
using WelviTia.Model;
using WelviTia.DAL;

namespace WelviTia.UI
{
    public partial class JT_CompanyAdd : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                RegScript();
            }
        }
        private void RegScript()
        {
            if (Request.QueryString["Flag"] != null)
            {
                // Both values pass through JsEncode so they stay inside the quoted literals, and a
                // missing ID becomes an empty string.
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "RegScript", string.Format("var Flag='{0}';var ID='{1}'", JsEncode(Request.QueryString["Flag"]), JsEncode(Request.QueryString["ID"])), true);
            }
            else
            {
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "RegScript", "var Flag='Add';var ID=''", true);
            }
        }

        private static string JsEncode(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (char.IsLetterOrDigit(c) || c == '-' || c == '_' || c == '.')
                    sb.Append(c);
                else
                    sb.AppendFormat("\\u{0:x4}", (int)c);
            }
            return sb.ToString();
        }
    }
}
