using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WelviTia.Model;
using WelviTia.BLL;
using CrystalDecisions.Shared;
using WelviTia.Config;
using WelviTia.Common;

namespace WelviTia.UI
{
    public partial class JT_ReportHz : RoleBase
    {
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
        protected void Page_Load(object sender, EventArgs e)
        {
            //载入报表
            DBConfig.CryLogin(Server.MapPath("Report\\Reprot2.rpt"), CrystalReportSource1);

            if (!Page.IsPostBack)
            {
                TextBox1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                TextBox2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            if (DropDownList1.Items.Count <= 0)
            {
                JsMsg.Alert("选择一个演出项目");
                return;
            }
            string stitlecode = DropDownList1.SelectedItem.Value;



            WelviTia.Model.D_OperInfo operModel = bllOper.Oper();
            string Leve = operModel.CurLevel.Value.ToString();
            string Thcode = operModel.ThCode.ToString();


            //设置参数
            ParameterFields GWPFs = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(GWPFs, "", "@Par1");//时间1
            ParameterFields GWPFs2 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(GWPFs2, "", "@Par2");//时间2
            ParameterFields GWPFs3 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(GWPFs3, "", "@Par3");//销售员
            ParameterFields GWPFs4 = CrystalReportViewer1.ParameterFieldInfo;

            DBConfig.SetCurrentValuesForParameterField(GWPFs4, stitlecode, "@Par4");//演出票编号
            ParameterFields GWPFs5 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(GWPFs5, "", "@Leve");//层级
            ParameterFields GWPFs6 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(GWPFs6, "R2", "@Model");//模块代号

            ParameterFields GWPFs7 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(GWPFs6, DropDownList1.SelectedItem.Text, "@Title");//演出票标题
            CrystalReportSource1.DataBind();




        }
        protected void TextBox1_TextChanged(object sender, EventArgs e)
        {
            string T1 = TextBox1.Text;
            string T2 = TextBox2.Text;
            DateTime bdate, edate;
            if (!DateTime.TryParse(T1, out bdate) || !DateTime.TryParse(T2, out edate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            List<WelviTia.Model.D_TitleInfo> list = WelviTia.BLL.D_TitleInfo.GestListAll(bllOper.Oper().ThCode, bdate, edate);

            DropDownList1.DataSource = list;

            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }
        protected void TextBox2_TextChanged(object sender, EventArgs e)
        {
            string T1 = TextBox1.Text;
            string T2 = TextBox2.Text;
            DateTime bdate, edate;
            if (!DateTime.TryParse(T1, out bdate) || !DateTime.TryParse(T2, out edate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            List<WelviTia.Model.D_TitleInfo> list =
                WelviTia.BLL.D_TitleInfo.GestListAll(bllOper.Oper().ThCode, bdate, edate);

            DropDownList1.DataSource = list;

            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }
    }
}
