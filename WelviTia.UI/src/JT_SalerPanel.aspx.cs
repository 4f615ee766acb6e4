/*
 * Code-behind for the saler home panel. On the first load it asks the D_Boardinfo BLL for a list,
 * passing the argument 6, and stores it in _boardinfo for the page to render.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using WelviTia.BLL;
using WelviTia.Model;

namespace WelviTia.UI
{
    public partial class JT_SalerPanel : System.Web.UI.Page
    {
        #region 初始化

        /// <summary>
        /// 初始化标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Bind runs only on the first request, so _boardinfo is null on postbacks.
            if (!Page.IsPostBack)
                Bind();
        }

        /// <summary>
        /// 绑定信息
        /// </summary>
        private void Bind()
        {
            WelviTia.BLL.D_Boardinfo bllBoardinfo = new WelviTia.BLL.D_Boardinfo();
           // The list comes from an instance of the BLL.
           _boardinfo = bllBoardinfo.GetList(6);
           
        }

        #endregion

        #region 属性
        /// <summary>
        /// 告示属性
        /// </summary>
        public List<WelviTia.Model.D_Boardinfo> _boardinfo
        {
            get;
            set;
        }

        /// <summary>
        /// 演出项目属性
        /// </summary>
        public List<WelviTia.Model.D_TitleInfo> _titleinfo
        {
            get;
            set;
        }
        #endregion
    }
}
