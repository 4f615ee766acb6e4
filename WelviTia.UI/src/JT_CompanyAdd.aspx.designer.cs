namespace WelviTia.UI
{
    public partial class JT_CompanyAdd
    {
        protected global::System.Web.UI.ScriptManager sm;
    }
}
