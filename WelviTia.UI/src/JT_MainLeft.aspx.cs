/*
 * Code-behind for a menu frame. On the first load it asks the C_CodeNote BLL for the system menu
 * and stores the list in _sm for the page to render.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using WelviTia.BLL;
using WelviTia.Model;
using System.Collections.Generic;
using WelviTia.Data.Enum;


namespace WelviTia.UI
{
    public partial class JT_MainLeft : System.Web.UI.Page
    {

        public List<WelviTia.Model.C_CodeNote> _sm
        {
            // Assigned only by Bind, which runs on the first request, so it stays null on
            // postbacks.
            get;
            set;
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                Bind();
        }

        /// <summary>
        /// 绑定菜单信息
        /// </summary>
        private void Bind()
        {
            WelviTia.BLL.C_CodeNote bllCodeNote = new WelviTia.BLL.C_CodeNote();
            _sm = bllCodeNote.GetSystemMenu();
        }
    }
}
