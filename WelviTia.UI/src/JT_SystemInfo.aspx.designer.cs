namespace WelviTia.UI
{
    public partial class JT_SystemInfo
    {
        protected global::System.Web.UI.WebControls.TextBox txttitle;

        protected global::System.Web.UI.WebControls.TextBox txtcopy;

        protected global::System.Web.UI.WebControls.Button btnModify;
    }
}
