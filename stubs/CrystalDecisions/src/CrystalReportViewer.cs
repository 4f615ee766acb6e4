// Stand-in for Crystal Reports (SAP CrystalDecisions runtime), a report renderer that can't run here.
// Instead of the report it renders the report's file name and the parameter values that the page
// set, as a plain HTML table.
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Web
{
    public class CrystalReportViewer : WebControl
    {
        private readonly ParameterFields parameterFieldInfo = new ParameterFields();

        /// <summary>ID of the CrystalReportSource that holds the report.</summary>
        public string ReportSourceID { get; set; }

        public ParameterFields ParameterFieldInfo
        {
            get { return parameterFieldInfo; }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            CrystalReportSource source = string.IsNullOrEmpty(ReportSourceID) ? null
                : NamingContainer.FindControl(ReportSourceID) as CrystalReportSource;
            string file = source == null ? null : source.ReportDocument.FileName;

            StringBuilder html = new StringBuilder("<table border=\"1\">");
            html.AppendFormat("<tr><th>Report</th><td>{0}</td></tr>",
                HttpUtility.HtmlEncode(file == null ? "" : Path.GetFileName(file.Replace('\\', '/'))));
            foreach (ParameterField field in parameterFieldInfo)
            {
                StringBuilder values = new StringBuilder();
                foreach (ParameterDiscreteValue value in field.CurrentValues)
                {
                    values.Append(values.Length > 0 ? ", " : "").Append(value.Value);
                }
                html.AppendFormat("<tr><th>{0}</th><td>{1}</td></tr>",
                    HttpUtility.HtmlEncode(field.Name), HttpUtility.HtmlEncode(values.ToString()));
            }
            writer.Write(html.Append("</table>").ToString());
        }
    }
}
