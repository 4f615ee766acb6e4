/*
 * Code-behind for an operator form that only passes the query string to client script. On the
 * first load it registers a block declaring Flag and ID. It uses the encoded Flag and ID
 * parameters when Flag is present, and otherwise Flag 'Add' with an empty ID.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WelviTia.BLL;
using WelviTia.DAL;
using WelviTia.Common;
using WelviTia.Data;
using WelviTia.Model;

namespace WelviTia.UI
{
    public partial class JT_OperAdd : System.Web.UI.Page
    {

        #region 初始化

        /// <summary>
        /// 初始化信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                RegScript();
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 初始化脚本
        /// </summary>
        private void RegScript()
        {
            // Flag and ID are escaped by JsEncode before being placed between single quotes, so a
            // missing ID yields ID=''.
            if (Request.QueryString["Flag"] != null)
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "RegScript", string.Format("var Flag='{0}';var ID='{1}';", JsEncode(Request.QueryString["Flag"]), JsEncode(Request.QueryString["ID"])), true);
            else
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "RegScript", "var Flag='Add';var ID='';", true);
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

        #endregion
    }
}
