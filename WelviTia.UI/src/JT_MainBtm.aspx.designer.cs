namespace WelviTia.UI
{
    public partial class JT_MainBtm
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl OperCode;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl OperName;
    }
}
