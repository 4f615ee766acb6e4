/*
 * Renders a sales statistics Crystal report for a date range. Page_Load logs the report source
 * into the database on every request and sets both dates to today on first load. Button1_Click
 * fills the viewer's named parameters and then rebinds the report source. The values are the two
 * dates, the operator's theater code and level, an empty title code and the fixed mode "R1".
 */
using System;

namespace WelviTia.UI
{
    public partial class JT_SaleStatReport : WelviTia.BLL.RoleBase
    {
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();

        protected void Page_Load(object sender, EventArgs e)
        {
            //登录数据库
            Config.DBConfig.CryLogin(Server.MapPath("Report\\Reprot1.rpt"), CrystalReportSource1);
            // CryLogin above runs on every request, postbacks included, so the source is logged in
            // before Button1_Click binds it.
            if (!IsPostBack)
            {
                TextBox1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                TextBox2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            System.Text.StringBuilder strWhere = new System.Text.StringBuilder();
            string begintime = TextBox1.Text;
            string endtime = TextBox2.Text;
            string titleCode = "";
            WelviTia.Model.D_OperInfo model = bllOper.Oper();
            // CurLevel is nullable, and .Value throws if the operator has no level set.
            string level = model.CurLevel.Value.ToString();
            string thCode = model.ThCode.ToString();

            CrystalDecisions.Shared.ParameterFields parameterFields1 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(parameterFields1, begintime, "@Par1");

            CrystalDecisions.Shared.ParameterFields parameterFields2 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(parameterFields2, endtime, "@Par2");

            CrystalDecisions.Shared.ParameterFields parameterFields3 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(parameterFields3, thCode, "@Par3");

            CrystalDecisions.Shared.ParameterFields parameterFields4 = CrystalReportViewer1.ParameterFieldInfo;
            // @Par4 always receives an empty string from this page.
            Config.DBConfig.SetCurrentValuesForParameterField(parameterFields4, titleCode, "@Par4");

            CrystalDecisions.Shared.ParameterFields parameterFields5 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(parameterFields5, level, "@Leve");

            CrystalDecisions.Shared.ParameterFields parameterFields6 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(parameterFields6, "R1", "@Model");

            // Binding only after all six parameters are set makes the report use the values from
            // this click.
            CrystalReportSource1.DataBind();
        }
    }
}
