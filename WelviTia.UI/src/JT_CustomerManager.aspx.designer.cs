namespace WelviTia.UI
{
    public partial class JT_CustomerManager
    {
        protected global::System.Web.UI.ScriptManager sm;

        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    }
}
