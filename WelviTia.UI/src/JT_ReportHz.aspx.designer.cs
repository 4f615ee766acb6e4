namespace WelviTia.UI
{
    public partial class JT_ReportHz
    {
        protected global::System.Web.UI.WebControls.TextBox TextBox1;

        protected global::System.Web.UI.WebControls.TextBox TextBox2;

        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::CrystalDecisions.Web.CrystalReportViewer CrystalReportViewer1;

        protected global::CrystalDecisions.Web.CrystalReportSource CrystalReportSource1;
    }
}
