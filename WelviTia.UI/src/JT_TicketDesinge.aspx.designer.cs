namespace WelviTia.UI
{
    public partial class JT_TicketDesinge
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::System.Web.UI.WebControls.Button xz;
        protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
        protected global::System.Web.UI.WebControls.Button btup;
        protected global::WelviTia.UI.Control.Btm Btm1;
    }
}
