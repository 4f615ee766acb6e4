/*
 * Runs a Crystal report over a date range for one show. The begin and end boxes start at today.
 * Editing either box refills DropDownList1 with the shows for the operator's ThCode in that range.
 * Button1 then passes the dates and the chosen show to the report as parameters and binds the
 * report source. Page_Load logs the report source in on every request, postbacks included. Because
 * Page_Load runs before control events, that login has already happened when a text-change or
 * button handler runs later in the same postback.
 */
using System;
using CrystalDecisions.Shared;
using WelviTia.Common;
using WelviTia.Config;
using WelviTia.BLL;
using System.Collections.Generic;
namespace WelviTia.UI
{
    public class JT_ReportMx : RoleBase
    {
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.TextBox TextBox2;
        protected System.Web.UI.WebControls.DropDownList DropDownList1;
        protected System.Web.UI.WebControls.TextBox TextBox3;
        protected System.Web.UI.WebControls.TextBox TextBox4;
        protected System.Web.UI.WebControls.Button Button1;
        protected CrystalDecisions.Web.CrystalReportViewer CrystalReportViewer1;
        protected CrystalDecisions.Web.CrystalReportSource CrystalReportSource1;

        /// <summary>
        /// Lookup for the signed-in operator; Oper() supplies the ThCode used to filter the show
        /// list.
        /// </summary>
        readonly D_OperInfo bllOper = new D_OperInfo();

        protected void Page_Load(object sender, EventArgs e)
        {
            DBConfig.CryLogin(Server.MapPath("Report\\Reprot3.rpt"), CrystalReportSource1);


            // The defaults apply only on the first load; on postbacks the boxes keep what the user
            // typed.
            if (!IsPostBack)
            {
                //查询开始与截止日期
                TextBox1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                TextBox2.Text = DateTime.Now.ToString("yyyy-MM-dd");
                TextBox3.Text = DateTime.Now.ToString("yyyy-MM-dd");
                TextBox4.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }

        }
        //文本框失去焦点
        protected void TextBox1_TextChanged(object sender, EventArgs e)
        {
            string beginTime = TextBox1.Text;
            string endTime = TextBox2.Text;
            DateTime bdate, edate;
            // Both dates must parse. If either fails, the alert is shown and the list keeps its
            // previous items rather than being cleared.
            if (!DateTime.TryParse(beginTime, out bdate) || !DateTime.TryParse(endTime, out edate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            // Shows are filtered by the operator's ThCode and both dates. Each item displays
            // Stitlename and carries StitleCode as its value, which Button1 later sends as the
            // show code.
            List<WelviTia.Model.D_TitleInfo> listTitle = D_TitleInfo.GestListAll(bllOper.Oper().ThCode, bdate, edate);
            DropDownList1.DataSource = listTitle;
            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }
        //文本框失去焦点
        protected void TextBox2_TextChanged(object sender, EventArgs e)
        {
            // This is the same refresh as TextBox1_TextChanged, so changing either end of the
            // range rebuilds the show list.
            string beginTime = TextBox1.Text;
            string endTime = TextBox2.Text;
            DateTime bdate, edate;
            if (!DateTime.TryParse(beginTime, out bdate) || !DateTime.TryParse(endTime, out edate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            List<WelviTia.Model.D_TitleInfo> listTitle = D_TitleInfo.GestListAll(bllOper.Oper().ThCode, bdate, edate);
            DropDownList1.DataSource = listTitle;
            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // The report needs a show code, so an empty list stops here before SelectedItem is
            // read.
            if (DropDownList1.Items.Count <= 0)
            {
                JsMsg.Alert("选择一个演出项目");
                return;
            }

            string TitleCode = DropDownList1.SelectedItem.Value;

            WelviTia.Model.D_OperInfo dOper = bllOper.Oper();
            string Level = dOper.CurLevel.Value.ToString();
            /*----- 用户当前服务商编码 */
            string thCode = dOper.ThCode.ToString();
            //实例化一个CrystalDecisions ParameterFieldstrPath
            ParameterFields parameterFields = CrystalReportViewer1.ParameterFieldInfo;
            // The dates go to the report as the raw box text. @Par3 and @Leve are sent empty,
            // @Model is fixed to R3, and @Title gets the chosen show's display text.
            DBConfig.SetCurrentValuesForParameterField(parameterFields, TextBox1.Text, "@Par1");
            ParameterFields parameterFields2 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields2, TextBox2.Text, "@Par2");
            ParameterFields parameterFields3 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields3, "", "@Par3");
            ParameterFields parameterFields4 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields4, TitleCode, "@Par4");
            ParameterFields parameterFields5 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields5, "", "@Leve");
            ParameterFields parameterFields6 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields6, "R3", "@Model");
            ParameterFields parameterFields7 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields6, DropDownList1.SelectedItem.Text, "@Title");
            // Binding comes last, so the report is produced with all the parameter values set
            // above.
            CrystalReportSource1.DataBind();
        }
    }
}
