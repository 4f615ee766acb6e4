/*
 * Lists shows for the operator's theater in dg1 over a date range, optionally narrowed to one
 * title sort. Button3_Click redirects to S_SaleReport.aspx for a report over a second range.
 * TextBox1 and TextBox2 bound the grid query, while TextBox3 and TextBox4 are only passed on to
 * the report.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WelviTia.Common;
using WelviTia.DAL;
using WelviTia.Model;

namespace WelviTia.UI
{
    public partial class S_OperSaleReport : System.Web.UI.Page
    {
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            Bind();

        }

        private void Bind()
        {
            string th = bllOper.Oper().ThCode;

            List<WelviTia.Model.C_CodeNote> titleSorts = WelviTia.DAL.C_CodeNote.GetListAllByGroupCod("TitleSort");
            DropDownList1.DataSource = titleSorts;
            DropDownList1.DataTextField = "CodeNote";
            // No value field is bound, so each item's value falls back to its text, the CodeNote.
            DropDownList1.DataTextField = "CodeNote";
            DropDownList1.DataBind();
            // Inserted after binding so it stays first. Its value 0 is what Button1_Click treats
            // as no title-sort filter.
            DropDownList1.Items.Insert(0, new ListItem("所有", "0"));

            TextBox1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            TextBox2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            TextBox3.Text = DateTime.Now.ToString("yyyy-MM-dd");
            TextBox4.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // Appending 00:00:00 and 23:59:59 makes the range cover whole days, so today alone
            // spans from midnight to the last second.
            DateTime _cdate = Convert.ToDateTime(TextBox1.Text + " " + "00:00:00");
            DateTime _edate = Convert.ToDateTime(TextBox2.Text + " " + "23:59:59");
            dg1.DataSource = WelviTia.DAL.D_TitleInfo.GestListAll(th, _cdate, _edate);
            dg1.DataBind();

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            string th = bllOper.Oper().ThCode;

            DateTime _cdate, _edate;
            // The same times are appended before parsing. A box that does not parse raises an
            // alert and leaves the grid as it was.
            if (!DateTime.TryParse(TextBox1.Text + " " + "00:00:00", out _cdate) || !DateTime.TryParse(TextBox2.Text + " " + "23:59:59", out _edate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            if (DropDownList1.SelectedItem.Value == "0")
            {
                dg1.DataSource = WelviTia.DAL.D_TitleInfo.GestListAll(th, _cdate, _edate);
                dg1.DataBind();
            }
            else
            {
                dg1.DataSource = WelviTia.DAL.D_TitleInfo.GestListAll(th, _cdate, _edate, DropDownList1.SelectedItem.Value);
                dg1.DataBind();
            }
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            // If several posted inputs share the name YX_CH, the form collection joins their
            // values with commas, and the result is sent as StitleCode.
            string strValues = Request.Form["YX_CH"];
            Response.Redirect("S_SaleReport.aspx?Bdate=" + TextBox3.Text + "&Edate=" + TextBox4.Text + "&StitleCode=" + strValues + "");
        }

        protected void Button2_Click(object sender, EventArgs e)
        {

        }


        protected void dg1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
        {
            if (e.Item.ItemIndex == -1)
                return;

            e.Item.Attributes.Add("bgcolor", "#EFFFDA");
            e.Item.Attributes.Add("style", "cursor:hand");
            e.Item.Attributes.Add("onMouseOver=this.style.backgroundColor", "#DBE3FA");//当鼠标放上去的颜色
            e.Item.Attributes.Add("onMouseOut=this.style.backgroundColor", "#F6F6F6");//当鼠标离开时的颜色
        }
    }
}
