namespace WelviTia.UI
{
    public partial class JT_MainLeft
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
