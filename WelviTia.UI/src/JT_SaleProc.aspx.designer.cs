namespace WelviTia.UI
{
    public partial class S_SaleProc
    {
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtBegin;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtEnd;

        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
