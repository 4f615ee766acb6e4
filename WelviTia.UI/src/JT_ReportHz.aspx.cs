/*
 * Code-behind for a summary Crystal report filtered by show title. TextBox1 and TextBox2 hold a
 * date range. A change to either reloads DropDownList1 with the D_TitleInfo entries for the
 * operator's ThCode in that range. Button1 writes the selected entry and fixed values into the
 * report parameters and rebinds the report source. The report file is loaded through
 * DBConfig.CryLogin on every request before any handler runs.
 */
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
        /// <summary>
        /// CryLogin runs outside the postback check, so the report source is prepared on postbacks
        /// as well as on the first request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //载入报表
            DBConfig.CryLogin(Server.MapPath("Report\\Reprot2.rpt"), CrystalReportSource1);

            // Both dates default to today only on the first request, so later postbacks keep the
            // user's range.
            if (!Page.IsPostBack)
            {
                TextBox1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                TextBox2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // With no entries loaded, because no date has changed yet or the range matched
            // nothing, the report is not run.
            if (DropDownList1.Items.Count <= 0)
            {
                JsMsg.Alert("选择一个演出项目");
                return;
            }
            // Value holds StitleCode and Text holds Stitlename, as bound in the TextChanged
            // handlers.
            string stitlecode = DropDownList1.SelectedItem.Value;



            WelviTia.Model.D_OperInfo operModel = bllOper.Oper();
            string level = operModel.CurLevel.Value.ToString();
            string thCode = operModel.ThCode.ToString();


            //设置参数
            ParameterFields parameterFields = CrystalReportViewer1.ParameterFieldInfo;
            // Each call sets one named parameter. The two dates, the salesperson and the level are
            // passed empty strings, while the title code, the module code R2 and the title text
            // carry values.
            DBConfig.SetCurrentValuesForParameterField(parameterFields, "", "@Par1");//时间1
            ParameterFields parameterFields2 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields2, "", "@Par2");//时间2
            ParameterFields parameterFields3 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields3, "", "@Par3");//销售员
            ParameterFields parameterFields4 = CrystalReportViewer1.ParameterFieldInfo;

            DBConfig.SetCurrentValuesForParameterField(parameterFields4, stitlecode, "@Par4");//演出票编号
            ParameterFields parameterFields5 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields5, "", "@Leve");//层级
            ParameterFields parameterFields6 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields6, "R2", "@Model");//模块代号

            ParameterFields parameterFields7 = CrystalReportViewer1.ParameterFieldInfo;
            DBConfig.SetCurrentValuesForParameterField(parameterFields6, DropDownList1.SelectedItem.Text, "@Title");//演出票标题
            // The source is rebound only after every parameter has been set.
            CrystalReportSource1.DataBind();




        }
        /// <summary>
        /// Both TextChanged handlers do the same work. They parse both boxes, alert and leave the
        /// list unchanged if either fails, and otherwise rebind the list, so either bound changing
        /// refreshes it.
        /// </summary>
        protected void TextBox1_TextChanged(object sender, EventArgs e)
        {
            string beginTime = TextBox1.Text;
            string endTime = TextBox2.Text;
            DateTime bdate, edate;
            if (!DateTime.TryParse(beginTime, out bdate) || !DateTime.TryParse(endTime, out edate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            // Titles are limited to the current operator's ThCode and the parsed range.
            List<WelviTia.Model.D_TitleInfo> list = WelviTia.BLL.D_TitleInfo.GestListAll(bllOper.Oper().ThCode, bdate, edate);

            DropDownList1.DataSource = list;

            // Button1 reads these fields back through SelectedItem.Value and SelectedItem.Text.
            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }
        /// <summary>
        /// Mirrors TextBox1_TextChanged so a change to the end date also refreshes the list.
        /// </summary>
        protected void TextBox2_TextChanged(object sender, EventArgs e)
        {
            string beginTime = TextBox1.Text;
            string endTime = TextBox2.Text;
            DateTime bdate, edate;
            if (!DateTime.TryParse(beginTime, out bdate) || !DateTime.TryParse(endTime, out edate))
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
