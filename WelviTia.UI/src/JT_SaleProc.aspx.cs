/*
 * Code-behind for a paged sales list of the signed-in operator. Bind turns the begin and end
 * inputs into midnight DateTimes and takes the operator's OperCode as the filter and the page
 * number from the query string. It loads up to 300 L_SaleProc rows into _SaleProc and registers
 * page and pages variables for client paging. It runs on the first load with both inputs set to
 * today and again on each Button1 click.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using WelviTia.BLL;
using WelviTia.Common;
using System.Data.SqlClient;
using WelviTia.Model;
using WelviTia.DAL;

/// <summary>
/// 销售信息类
/// </summary>
namespace WelviTia.UI
{
    public partial class S_SaleProc : System.Web.UI.Page
    {
        #region 初始化

        /// <summary>
        /// 绑定内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {

            if (!Page.IsPostBack)
            {
                // The format has three y's, which .NET renders as the year with at least three
                // digits, so a four-digit year still shows in full.
                this.txtBegin.Value = DateTime.Now.ToString("yyy-MM-dd");
                this.txtEnd.Value = DateTime.Now.ToString("yyy-MM-dd");
                Bind();
            }
        }

        #endregion

        #region 查询
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
        /// <summary>
        /// 绑定信息
        /// </summary>
        private void Bind()
        {
            string keyword = string.Empty;
            int curIndex = 0;
            DateTime tBg, tEn;
            // Each input gets 00:00:00 appended before parsing, so both ends are midnight. An
            // unparseable value alerts and leaves _SaleProc unset.
            if (!DateTime.TryParse(string.Format("{0} 00:00:00", txtBegin.Value), out tBg) || !DateTime.TryParse(string.Format("{0} 00:00:00", txtEnd.Value), out tEn))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            int maxPage = 0;
            int pageSize = 300;
            // The filter is always the current operator's code, so no other operator's sales are
            // requested.
            keyword = bllOper.Oper().OperCode;
            if (!string.IsNullOrEmpty(Request.QueryString["page"]))
            {
                // A non-numeric page value makes int.Parse throw.
                curIndex = int.Parse(Request.QueryString["page"]);
                
            }
            // maxPage is filled by reference and emitted below as pages.
            List<WelviTia.Model.L_SaleProc> list = WelviTia.DAL.L_SaleProc.GetListByOperCode(curIndex, pageSize, ref maxPage, keyword,tBg,tEn);
            _SaleProc = list;
            ScriptManager.RegisterStartupScript(this, typeof(Page), "pages", string.Format("var page={0};var pages={1};", curIndex, maxPage), true);
        }

        #endregion

        #region 按钮事件
        /// <summary>
        ///查找事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Rebinds with the dates currently in the inputs.
            Bind();
        }

        
        /// <summary>
        /// 打印明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button2_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 打印汇总
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button3_Click(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region 属性
        /// <summary>
        /// 销售信息属性
        /// </summary>
        public List<WelviTia.Model.L_SaleProc> _SaleProc
        {
            // Set only by Bind, so it stays null on postbacks other than Button1 clicks.
            get;
            set;
        }
        #endregion


    }
}
