namespace WelviTia.UI
{
    public partial class JT_CardPaySelect
    {
        protected global::System.Web.UI.WebControls.TextBox t1;

        protected global::System.Web.UI.WebControls.TextBox t2;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.DataGrid dg1;
    }
}
