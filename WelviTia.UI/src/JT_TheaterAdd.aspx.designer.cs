namespace WelviTia.UI
{
    public partial class JT_TheaterAdd
    {
        protected global::System.Web.UI.ScriptManager sm;
    }
}
