/*
 * Shows a single notice. When the query string carries BoardID, the page loads that record and
 * fills the title, date-and-time and content spans, and it also uses the title as the browser page
 * title. Without BoardID the spans stay empty.
 */
using System;
using WelviTia.BLL;
using WelviTia.Model;
using System.Web.UI.HtmlControls;

namespace WelviTia.UI
{
    /// <summary>
    /// 查询公告
    /// </summary>
    public class S_Board : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected HtmlGenericControl spTitle;
        protected HtmlGenericControl spTime;
        protected HtmlGenericControl spContent;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.QueryString["BoardID"] != null)
            {
                WelviTia.BLL.D_Boardinfo bllBoardinfo = new WelviTia.BLL.D_Boardinfo();
                // BoardID must be an integer string; any other text makes Convert.ToInt32 throw.
                int BoardID = Convert.ToInt32(Request.QueryString["BoardID"].ToString());
                WelviTia.Model.D_Boardinfo model = bllBoardinfo.GetModel(BoardID);
                spTime.InnerHtml = model.sdate + " "+model.Stime;
                spTitle.InnerHtml = model.sTitle;
                spContent.InnerHtml = model.sContent;
                this.Page.Title = model.sTitle;
            }
        }
    }
}
