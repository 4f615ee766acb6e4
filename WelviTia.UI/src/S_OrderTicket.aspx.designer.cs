namespace WelviTia.UI
{
    public partial class S_OrderTicket
    {
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden sqltxt;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::System.Web.UI.WebControls.TextBox TextBox1;
        protected global::System.Web.UI.WebControls.TextBox txtBeginTime;
        protected global::System.Web.UI.WebControls.TextBox TextBox2;
        protected global::System.Web.UI.WebControls.TextBox txtEndTime;
        protected global::System.Web.UI.WebControls.TextBox TextBox3;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.WebControls.Button BtnSelect;
        protected global::System.Web.UI.WebControls.DataGrid dg1;
    }
}
