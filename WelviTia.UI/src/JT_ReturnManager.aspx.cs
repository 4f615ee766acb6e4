/*
 * Lists return requests in a grid and lets an operator approve one. Bind picks the list by the
 * operator's CurLevel. The row button reads the request's fields back out of the grid cells by
 * position, checks whether it is already approved, and then calls the ticket-return routine.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WelviTia.Common;
using WelviTia.BLL;
using WelviTia.DAL;
using WelviTia.Model;
using WelviTia.Config;

namespace WelviTia.UI
{
    public partial class JT_ReturnManager : WelviTia.BLL.RoleBase
    {
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();

        protected void Page_Load(object sender, EventArgs e)
        {
                // Runs on every request, postbacks included, so the grid is rebuilt from the query
                // string before any button handler fires.
                Bind();
            
        }
        /// <summary>
        /// 设置行交替颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void dg1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
        {
            // ItemIndex is -1 for header and footer items, so only data rows get the colours.
            if (e.Item.ItemIndex == -1)
                return;

            e.Item.Attributes.Add("bgcolor", "#EFFFDA");
            e.Item.Attributes.Add("style", "cursor:hand");
            // The key text ends in an assignment, so the rendered attribute reads
            // onMouseOver=this.style.backgroundColor="#DBE3FA".
            e.Item.Attributes.Add("onMouseOver=this.style.backgroundColor", "#DBE3FA");//当鼠标放上去的颜色
            e.Item.Attributes.Add("onMouseOut=this.style.backgroundColor", "#F6F6F6");//当鼠标离开时的颜色
        }


        private void Bind()
        {
            int pageindex = 1;
            if (!string.IsNullOrEmpty(Request.QueryString["S"]))
            {
                // Pages start at 1 here; a non-numeric S throws FormatException.
                pageindex = Convert.ToInt32(Request.QueryString["S"].ToString());
            }
            WelviTia.Model.D_OperInfo model = bllOper.Oper();
            List<WelviTia.Model.H_Return> returnList = new List<WelviTia.Model.H_Return>();
            string level = model.CurLevel.ToString();
            string th = model.ThCode;
            // Level "0" sees all returns and level "3" only those for its own ThCode; any other
            // level leaves the grid unbound.
            switch (level)
            {
                case "0":
                    returnList = WelviTia.DAL.H_Return.GetLists(pageindex);
                    dg1.DataSource = returnList;
                    dg1.DataBind();
                    break;
                case "3":
                    returnList = WelviTia.DAL.H_Return.GetListT(th, pageindex);
                    dg1.DataSource = returnList;
                    dg1.DataBind();
                    break;
                default:
                    break;
            }
        }


        public string state(string st)
        {
            // Maps status "1" and "2" to their labels; any other value, null included, gets the
            // default label.
            switch (st)
            {
                case "1":
                    return "审核中";
                case "2":
                    return "已审核通过";

                default:
                    return "未审核中";
            }
        }

        protected void ImageButton1_Command(object sender, EventArgs e)
        {
            // The button's NamingContainer is the grid row, and the cell indexes below must match
            // the column order of the grid markup.
            DataGridItem row = (DataGridItem)((System.Web.UI.Control)sender).NamingContainer;
            string orderCode = row.Cells[0].Text;
            string userCode = row.Cells[1].Text;
            // GetStatus returning true is treated as already approved, so in that case nothing is
            // changed.
            if (!WelviTia.DAL.H_Return.GetStatus(orderCode, userCode))
            {
                string _session_id = row.Cells[4].Text;
                string _userCode = row.Cells[6].Text;
                string _userName = row.Cells[7].Text;
                string _fee = row.Cells[5].Text;
                string _seatCode = row.Cells[8].Text;
                string _remark = row.Cells[9].Text;


                string _opercode = bllOper.Oper().OperCode;
                string note = "退票审核";
                bool returned = false;
                returned = WelviTia.DAL.H_TicketBal.ReturnTicket(orderCode, userCode, _session_id, _userCode, _userName, _fee, _remark, _opercode, note);
                if (returned)
                {
                    JsMsg.MsgBoxRedrect("退票审核通过操作成功!", "JT_ReturnManager.aspx", this.Page);
                    Bind();
                }
                else
                    JsMsg.Alert("退票审核失败，请重新操作！");

            }
            else
                JsMsg.Alert("此票已审核通过。。。！");
        }
    }
}
