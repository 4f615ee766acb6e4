/*
 * Runs the operator sales report. The report is logged in to the database first, then its
 * parameters are filled from the query string and the current operator, and binding the source
 * last applies them.
 */
using System;
using CrystalDecisions.Shared;
using WelviTia.Config;

namespace WelviTia.UI
{
    public partial class S_SaleReport : System.Web.UI.Page
    {
        protected CrystalDecisions.Web.CrystalReportViewer CrystalReportViewer1;
        protected CrystalDecisions.Web.CrystalReportSource CrystalReportSource1;

        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();

        /// <summary>
        /// 售票员销售统计：参数来自 Sale_N_OperSaleReport 的查询串
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //登录数据库
            DBConfig.CryLogin(Server.MapPath("Report\\Reprot4.rpt"), CrystalReportSource1);
            WelviTia.Model.D_OperInfo model = bllOper.Oper();

            ParameterFields parameterFields = CrystalReportViewer1.ParameterFieldInfo;
            // A missing Bdate, Edate or StitleCode is passed on as null.
            DBConfig.SetCurrentValuesForParameterField(parameterFields, Request.QueryString["Bdate"], "@Par1");
            DBConfig.SetCurrentValuesForParameterField(parameterFields, Request.QueryString["Edate"], "@Par2");
            DBConfig.SetCurrentValuesForParameterField(parameterFields, model.OperCode, "@Par3");
            DBConfig.SetCurrentValuesForParameterField(parameterFields, Request.QueryString["StitleCode"], "@Par4");
            // CurLevel.Value throws InvalidOperationException when the level is null.
            DBConfig.SetCurrentValuesForParameterField(parameterFields, model.CurLevel.Value.ToString(), "@Leve");
            // @Model always receives the fixed value "R4".
            DBConfig.SetCurrentValuesForParameterField(parameterFields, "R4", "@Model");
            CrystalReportSource1.DataBind();
        }
    }
}
