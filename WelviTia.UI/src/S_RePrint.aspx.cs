/*
 * On the first load, fetches the operator's reprint records (type 重打票记录) for a date range into
 * _ds. stat turns each record's status code into the HTML shown for that record.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using WelviTia.BLL;
using WelviTia.Common;
using WelviTia.DAL;
using WelviTia.Model;

namespace WelviTia.UI
{
    public class S_RePrint : System.Web.UI.Page
    {
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
        /// <summary>
        /// Filled only by Bind on the first load. A new page instance is built for each request, so
        /// on postbacks it stays null.
        /// </summary>
        private DataSet ds;

        /// <summary>
        /// 用于存储查询的数据集
        /// </summary>
        public DataSet _ds
        {
            get
            {
                return ds;
            }
            set
            {
                this.ds = value;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                Bind();
        }
        private void Bind()
        {
            string operCode = string.Empty;
            operCode = bllOper.Oper().OperCode;
            string bdate = DateTime.Now.ToString("yyyy-MM-dd");
            string edate = DateTime.Now.ToString("yyyy-MM-dd");
            // Both dates default to today. edate is read only when bdate is present, so the two
            // must be supplied together.
            if (!string.IsNullOrEmpty(Request.QueryString["bdate"]))
            {
                bdate = Request.QueryString["bdate"].ToString();
                edate = Request.QueryString["edate"].ToString();
            }
            // The dashes are stripped, turning yyyy-MM-dd into yyyyMMdd before the query.
            _ds = WelviTia.DAL.H_BookInfo.P_Select(bdate.Replace("-", ""), edate.Replace("-", ""), operCode, "", "重打票记录");
        }



        public string stat(string status,String flag,string stitlecode)
        {
            // Status -1 or 2 gives a link that calls IsExt with flag and stitlecode. 1 shows
            // pending, and 0 shows approved plus an icon that opens S_Print.aspx in a modal
            // dialog. Any other value gives plain text.
            switch (status)
            {
                case "-1":return "<a title='申请审核' href=\"javascript:IsExt('" + flag + "','" + stitlecode + "');\">申请审核</a>";
                case "2": return "<a title='申请审核' href=\"javascript:IsExt('" + flag + "','" + stitlecode + "');\">申请审核</a>";
                case "1": return "<font color=Green>等待审核</font>";
                case "0": return "<font color=red>审核通过</font><a title='重打印票' href=\"#\" onclick=\"window.showModalDialog('S_Print.aspx?ordercode="+flag+"&TitleCode="+stitlecode+"','','location:No;status:No;help:No;dialogWidth:900px;dialogHeight:500px;scroll:no');\"><img border=0 src='images/print.gif' /></a>";
                default: return "申请审核";
            }
            
        }
    }
}
