namespace WelviTia.UI
{
    public partial class JT_SalerPanel
    {
        protected global::System.Web.UI.ScriptManager sm;
    }
}
