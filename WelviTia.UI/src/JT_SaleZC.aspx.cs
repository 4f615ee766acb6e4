/*
 * Lists and adds bundles for one show, named by the TitleCode query string, within the operator's
 * theatre. Page_Load fills the code box from D_TaoTab.GetIndex on every request and binds the grid
 * only on the first load. BtnAdd_Click checks the inputs, saves the bundle, resets the form with a
 * fresh code and rebinds; BtnAdd0_Click returns to the title manager.
 */
using System;
using System.Collections.Generic;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WelviTia.BLL;
using WelviTia.Model;
using WelviTia.Common;

namespace WelviTia.UI
{
    public class JT_SaleZC : System.Web.UI.Page
    {
        protected Label Label1;
        protected TextBox TextBox1;
        protected TextBox TextBox2;
        protected TextBox TextBox3;
        protected TextBox TextBox4;
        protected Button BtnAdd;
        protected Button BtnAdd0;
        protected DataGrid dg1;

        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs on postbacks too, before the click handlers, so the code BtnAdd_Click
            // saves is the one generated here rather than any edit typed into the box.
            TextBox1.Text = WelviTia.DAL.D_TaoTab.GetIndex();
            if (!IsPostBack)
                bind();
        }

        //列表绑定
        private void bind()
        {
            if (!(string.IsNullOrEmpty(Request.QueryString["TitleCode"])))
            {
                // The title is HTML-encoded so its text shows literally in the label.
                Label1.Text = HttpUtility.HtmlEncode(Request.QueryString["Title"].ToString());
                WelviTia.Model.D_OperInfo model = bllOper.Oper();
               

                // Query string keys match case-insensitively, so "Titlecode" reads the same value
                // as "TitleCode". The bundles are those of the operator's own theatre.
                List<WelviTia.Model.D_TaoTab> bundles = WelviTia.DAL.D_TaoTab.GetList(Request.QueryString["Titlecode"].ToString(), model.ThCode);
                dg1.DataSource = bundles;
                dg1.DataBind();
            }
        }

        protected void BtnAdd_Click(object sender, EventArgs e)
        {
            // TextBox1 is refilled on every load, so in practice this test depends on the other
            // three boxes.
            if (TextBox1.Text != "" && TextBox2.Text != "" && TextBox3.Text != "" && TextBox4.Text != "")
            {
                if (!(string.IsNullOrEmpty(Request.QueryString["TitleCode"])))
                {
                    // The price text must convert to decimal; the bundle is saved with status 1
                    // under the show code from the query string and the operator's theatre.
                    WelviTia.DAL.D_TaoTab.Add(new WelviTia.Model.D_TaoTab()
                    {
                        concertcode = Request.QueryString["TitleCode"].ToString(),
                        status = 1,
                        TaoCode = TextBox1.Text,
                        TaoName = TextBox2.Text,
                        TaoPortfolio = TextBox4.Text,
                        TaoPrice = Convert.ToDecimal(TextBox3.Text),
                        ThCode = bllOper.Oper().ThCode
                    });
                    // Gives the form a new code for the next bundle once this one is stored.
                    TextBox1.Text = WelviTia.DAL.D_TaoTab.GetIndex();
                    TextBox2.Text = "";
                    TextBox3.Text = "";
                    TextBox4.Text = "";
                // Rebinding here is needed because Page_Load binds only on the first request, so
                // the new row would not show otherwise.
                bind();
                }
                else
                {
                    JsMsg.Alert("参数错误！");
                }
            }
            else
            {
                JsMsg.Alert("内容为空！");
            }

        }
       

        protected void BtnAdd0_Click(object sender, EventArgs e)
        {
            Response.Redirect("JT_TitleManager.aspx");
        }
    }
}
