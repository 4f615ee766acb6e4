namespace WelviTia.UI
{
    public partial class S_Print
    {
        protected global::System.Web.UI.ScriptManager sm;
    }
}
