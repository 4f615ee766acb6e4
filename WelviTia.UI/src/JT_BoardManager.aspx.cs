/*
 * Shows the current operator's theatre notices one page at a time. The first request reads the
 * page number, loads 30 notices filtered by the operator's ThCode into a public list for the
 * markup, and hands the paging values to client script.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using WelviTia.Model;
using WelviTia.BLL;

namespace WelviTia.UI
{
    public partial class JT_BoardManager : System.Web.UI.Page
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
        /// 绑定本剧场的公告信息
        /// </summary>
        private void Bind()
        {
            int curIndex = 0;
            int maxPage = 0;
            int pageSize = 30;
            // A missing page parameter means index 0; a non-numeric one makes int.Parse throw
            // FormatException.
            if (!string.IsNullOrEmpty(Request.QueryString["page"]))
                curIndex = int.Parse(Request.QueryString["page"]);

            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            _Boardinfo = WelviTia.BLL.D_Boardinfo.GetListByThCode(curIndex, pageSize, ref maxPage, bllOper.GetModel(User.Identity.Name).ThCode);

            // Emits page and pages as global JavaScript variables; pages is the maxPage value
            // filled in through the ref argument.
            ScriptManager.RegisterStartupScript(this, typeof(Page), "pages", string.Format("var page={0};var pages={1};", curIndex, maxPage), true);
        }

        #endregion

        #region 属性

        /// <summary>
        /// 属性-公告列表
        /// </summary>
        public List<WelviTia.Model.D_Boardinfo> _Boardinfo
        {
            get;
            set;
        }

        #endregion

    }
}
