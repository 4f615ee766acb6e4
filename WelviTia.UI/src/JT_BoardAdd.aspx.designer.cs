namespace WelviTia.UI
{
    public partial class JT_BoardAdd
    {
        protected global::System.Web.UI.WebControls.TextBox TxtTitle;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

        protected global::System.Web.UI.WebControls.TextBox TxtContent;

        protected global::System.Web.UI.WebControls.TextBox txtTime;

        protected global::System.Web.UI.WebControls.CheckBox chState;

        protected global::System.Web.UI.WebControls.Button BtnAdd;

        protected global::System.Web.UI.WebControls.Button BtnEdite;

        protected global::System.Web.UI.WebControls.Button BtnEdite0;
    }
}
