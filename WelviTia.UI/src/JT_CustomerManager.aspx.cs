/*
 * Code-behind for a paged customer list. On the first load it reads page and KeyWord from the
 * query string and fetches up to 30 I_Customer rows into _customer for the markup. It then
 * registers page and pages variables for client-side paging.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using WelviTia.Model;
using WelviTia.BLL;

namespace WelviTia.UI
{
    public partial class JT_CustomerManager : RoleBase
    {

        #region 加载

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
                Bind();

        }

        #endregion

        #region 自定义方法


        /// <summary>
        /// 绑定客户信息
        /// </summary>
        private void Bind()
        {
            string keyword = string.Empty;
            int curIndex = 0;
            int maxPage = 0;
            int pageSize = 30;
            // KeyWord is read only when page is present, so a keyword without page is ignored. A
            // non-numeric page makes int.Parse throw.
            if (!string.IsNullOrEmpty(Request.QueryString["page"]))
            {
                curIndex = int.Parse(Request.QueryString["page"]);
                keyword = Request.QueryString["KeyWord"] ?? string.Empty;

            }

            // maxPage is filled by reference and emitted below as pages.
            _customer = WelviTia.DAL.I_Customer.GetList(curIndex, pageSize, ref maxPage, keyword);




            ScriptManager.RegisterStartupScript(this, typeof(Page), "pages", string.Format("var page={0};var pages={1};", curIndex, maxPage), true);
        }

        #endregion

        #region 属性

        /// <summary>
        /// 属性-实体类列表
        /// </summary>
        public List<WelviTia.Model.I_Customer> _customer
        {
            // Set only by Bind on the first request; on postbacks it stays null.
            get;
            set;
        }

        #endregion
    }
}
