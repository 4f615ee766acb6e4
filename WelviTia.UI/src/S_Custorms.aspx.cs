/*
 * Lists customers 40 to a page, optionally filtered by keyword, into _customer for the markup. It
 * also passes the page index and the count returned by GetList to script as page and pages.
 */
using System;
using WelviTia.DAL;
using System.Collections.Generic;
using WelviTia.Model;

namespace WelviTia.UI
{
    public partial class S_Custorms : System.Web.UI.Page
    {
        public List<WelviTia.Model.I_Customer> _customer { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                Bind();
        }

        private void Bind()
        {
            string keyword = string.Empty;
            int pageindex = 0, count = 0, pagesize = 40;
            // KeyWord is read only when page is present, and a non-numeric page makes int.Parse
            // throw.
            if (!string.IsNullOrEmpty(Request.QueryString["page"]))
            {
                pageindex = int.Parse(Request.QueryString["page"]);
                keyword = Request.QueryString["KeyWord"] ?? string.Empty;
            }
            // count is filled through ref and becomes the script's pages value.
            _customer = WelviTia.DAL.I_Customer.GetList(pageindex, pagesize, ref count, keyword);
            //将当前页码与总页码输出到js变量
            System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "pages", string.Format("var page={0};var pages={1};", pageindex, count), true);
        }
    }
}
