/*
 * Shows the print history of one order. Given Ordercode, Thcode and TitleCode in the query string,
 * it echoes the encoded order code and binds the matching H_PrintBal rows to dg1. Each data row is
 * tinted on hover.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using WelviTia.BLL;
using WelviTia.Model;

namespace WelviTia.UI
{
    public class S_ReprintList : System.Web.UI.Page
    {
        protected Label Label1;
        protected DataGrid dg1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only Ordercode is checked, so Thcode and TitleCode must be sent along with it.
            if (Request.QueryString["Ordercode"] != null)
            {
                Label1.Text = Server.HtmlEncode(Request.QueryString["Ordercode"].ToString());
                List<WelviTia.Model.H_PrintBal> list = WelviTia.BLL.H_PrintBal.GetList(Request.QueryString["Ordercode"].ToString(), Request.QueryString["Thcode"].ToString(), Request.QueryString["TitleCode"].ToString());
                dg1.DataSource = list;
                dg1.DataBind();
            }
           
           
        }

        //绑定一些鼠标特效
        protected void dg1_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // Header and footer rows have ItemIndex -1 and are left unstyled.
            if (e.Item.ItemIndex == -1) return;
            e.Item.Attributes.Add("bgcolor", "#EFFFDA");
            e.Item.Attributes.Add("style", "cursor:hand");
            e.Item.Attributes.Add("onMouseOver=this.style.backgroundColor", "#DBE3FA");
            e.Item.Attributes.Add("onMouseOut=this.style.backgroundColor", "#F6F6F6");
        }
    }
}
