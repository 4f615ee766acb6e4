namespace WelviTia.UI
{
    public partial class JT_ReturnManager
    {
        protected global::System.Web.UI.WebControls.DataGrid dg1;
    }
}
