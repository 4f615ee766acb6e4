// Stand-in for Crystal Reports (SAP CrystalDecisions runtime), a report renderer that can't run here.
// A non-visual control that holds the report document for a CrystalReportViewer.
using System.Web.UI;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Web
{
    public class CrystalReportSource : Control
    {
        private readonly ReportDocument reportDocument = new ReportDocument();

        public ReportDocument ReportDocument
        {
            get { return reportDocument; }
        }
    }
}
