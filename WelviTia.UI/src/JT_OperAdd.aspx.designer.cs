namespace WelviTia.UI
{
    public partial class JT_OperAdd
    {
        protected global::System.Web.UI.ScriptManager sm;
    }
}
