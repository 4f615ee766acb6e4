/*
 * Shows one order's details from the query string: the order code, phone and text go HTML-encoded
 * into three labels, and the grid lists the booking rows whose Ordercode equals that code. On each
 * data row, item binding sets a background colour, a hand cursor and mouse-over and mouse-out
 * colour changes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using WelviTia.Common;

namespace WelviTia.UI
{
public class S_BookList : System.Web.UI.Page
{
    protected Label Label1;
    protected Label Label2;
    protected Label Label3;
    protected Panel Panel2;
    protected DataGrid dg1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // This runs on postbacks too, and when Ordercode is absent, the labels and grid are left
        // unfilled.
        if (Request.QueryString["Ordercode"] != null)
        {
            Label1.Text = HttpUtility.HtmlEncode(Request.QueryString["Ordercode"].ToString());
            Label3.Text = HttpUtility.HtmlEncode(Request.QueryString["usertel"].ToString());
            Label2.Text = HttpUtility.HtmlEncode(Request.QueryString["usertext"].ToString());
            // Only rows whose Ordercode exactly equals the raw query value are listed.
            dg1.DataSource = WelviTia.DAL.DbHelper.GetAccess.H_BookBals.Where(a => a.Ordercode == Request.QueryString["Ordercode"]).ToList();
            dg1.DataBind();


        }
    }
    protected void dg1_ItemDataBound(object sender, DataGridItemEventArgs e)
    {
        // Header and footer items have index -1, so only data rows are coloured.
        if (e.Item.ItemIndex == -1) return;
        e.Item.Attributes.Add("bgcolor", "#EFFFDA");
        e.Item.Attributes.Add("style", "cursor:hand");
        // The name carries the handler body, so the rendered attribute becomes
        // onMouseOver=this.style.backgroundColor="#DBE3FA".
        e.Item.Attributes.Add("onMouseOver=this.style.backgroundColor", "#DBE3FA");
        e.Item.Attributes.Add("onMouseOut=this.style.backgroundColor", "#F6F6F6");
    }
}
}
