namespace WelviTia.UI
{
    public partial class JT_TitleManager
    {
        protected global::System.Web.UI.ScriptManager sm;

        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    }
}
