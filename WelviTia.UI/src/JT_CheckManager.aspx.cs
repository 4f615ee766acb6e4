/*
 * A lookup page: the operator types a value into TextBox1, and pressing BtnSelete shows in Label1
 * the text that H_TicketBal.CheckTicket returns for that value.
 */
using System;
using WelviTia.Common;
namespace WelviTia.UI 
{ 
    public class JT_CheckManager : WelviTia.BLL.RoleBase 
	{
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.Button BtnSelete;
        protected System.Web.UI.WebControls.Label Label1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void BtnSelete_Click(object sender, EventArgs e)
        {
            Label1.Text = WelviTia.BLL.H_TicketBal.CheckTicket(TextBox1.Text);
        }
    }
}
