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
            string sitltim = "";
            WelviTia.Model.D_OperInfo model = bllOper.Oper();
            string Leve = model.CurLevel.Value.ToString();
            string Thcode = model.ThCode.ToString();

            CrystalDecisions.Shared.ParameterFields MyCryFiled1 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(MyCryFiled1, begintime, "@Par1");

            CrystalDecisions.Shared.ParameterFields MyCryFiled2 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(MyCryFiled2, endtime, "@Par2");

            CrystalDecisions.Shared.ParameterFields MyCryFiled3 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(MyCryFiled3, Thcode, "@Par3");

            CrystalDecisions.Shared.ParameterFields MyCryFiled4 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(MyCryFiled4, sitltim, "@Par4");

            CrystalDecisions.Shared.ParameterFields MyCryFiled5 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(MyCryFiled5, Leve, "@Leve");

            CrystalDecisions.Shared.ParameterFields MyCryFiled6 = CrystalReportViewer1.ParameterFieldInfo;
            Config.DBConfig.SetCurrentValuesForParameterField(MyCryFiled6, "R1", "@Model");

            CrystalReportSource1.DataBind();
        }
    }
}
