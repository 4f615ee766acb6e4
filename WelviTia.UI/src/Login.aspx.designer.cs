namespace WelviTia.UI
{
    public partial class Login
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TextBox txtOperCode;

        protected global::System.Web.UI.WebControls.TextBox txtPwd;

        protected global::System.Web.UI.WebControls.TextBox txtCheckCode;

        protected global::System.Web.UI.WebControls.Button btnLogin;
    }
}
