/*
 * Lets an operator find sold tickets for one show and return them. Bind fills the theater list,
 * resets both dates to today, loads the selected theater's shows in that range and lists the
 * operator's return log in dg2. Changing either date reloads the show list. The three search
 * buttons each query the selected show's tickets by different inputs into dg1. Button3_Click
 * returns the ticket in dg1's first row; on success it calls Bind again, which resets the dates
 * and lists.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WelviTia.BLL;
using WelviTia.Model;
using System.Collections.Generic;
using WelviTia.DAL;
using WelviTia.Common;

namespace WelviTia.UI
{
    public partial class JT_SystemReturn : WelviTia.BLL.RoleBase
    {
        /// <summary>
        /// Gives the current operator, whose code filters the return log and is recorded on each
        /// return.
        /// </summary>
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                Bind();
        }

        protected void dg1_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // Header and footer rows have ItemIndex -1 and keep their own look; only data rows get
            // the colours.
            if (e.Item.ItemIndex == -1)
                return;
            e.Item.Attributes.Add("bgcolor", "#EFFFDA");
            e.Item.Attributes.Add("style", "cursor:hand");
            // The attribute name itself contains "=this.style.backgroundColor". Written out as
            // name="value", it renders onMouseOver=this.style.backgroundColor="#DBE3FA" for a
            // hover highlight. The next line writes the mouse-out colour the same way.
            e.Item.Attributes.Add("onMouseOver=this.style.backgroundColor", "#DBE3FA");
            e.Item.Attributes.Add("onMouseOut=this.style.backgroundColor", "#F6F6F6");
        }

        private void Bind()
        {
            // GetListByCurLevel fills this through ref; the value is not read afterwards.
            int RecordCount = 1;
            WelviTia.BLL.C_TheaterInfo bllTheater = new WelviTia.BLL.C_TheaterInfo();
            List<WelviTia.Model.C_TheaterInfo> list = bllTheater.GetListByCurLevel(0, 300, ref RecordCount, "");
            DropDownList2.DataSource = list;
            DropDownList2.DataTextField = "ThName";
            DropDownList2.DataValueField = "ThCode";
            DropDownList2.DataBind();

            txtBeginTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtEndTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            string btime = txtBeginTime.Text;
            string etime = txtEndTime.Text;

            List<WelviTia.Model.D_TitleInfo> list1;
            // With no theater there is no selected value, so the show list is left unbound.
            if (DropDownList2.Items.Count > 0)
            {
                list1 = WelviTia.BLL.D_TitleInfo.GestListAll(DropDownList2.SelectedItem.Value, DateTime.Parse(btime), DateTime.Parse(etime));
                DropDownList1.DataSource = list1;
                DropDownList1.DataTextField = "Stitlename";
                DropDownList1.DataValueField = "StitleCode";
                DropDownList1.DataBind();
            }
            string operCode = bllOper.Oper().OperCode;
            // Rebuilt on every Bind, so after a successful return the log includes it.
            List<WelviTia.Model.L_ReturnProc> returnLog = WelviTia.DAL.H_TicketBal.ReutnLog(operCode);
            dg2.DataSource = returnLog;
            dg2.DataBind();
        }

        protected void txtBeginTime_TextChanged(object sender, EventArgs e)
        {
            string btime = txtBeginTime.Text;
            string etime = txtEndTime.Text;
            DateTime bdate, edate;
            // Both dates must parse. On failure the alert is shown and the current show list stays
            // as it is. The query below also needs a selected theater in DropDownList2.
            if (!DateTime.TryParse(btime, out bdate) || !DateTime.TryParse(etime, out edate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            List<WelviTia.Model.D_TitleInfo> list1;
            list1 = WelviTia.BLL.D_TitleInfo.GestListAll(DropDownList2.SelectedItem.Value, bdate, edate);
            DropDownList1.DataSource = list1;
            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }

        protected void txtEndTime_TextChanged(object sender, EventArgs e)
        {
            // Same steps as txtBeginTime_TextChanged, so whichever date box changes, the list
            // reflects both dates.
            string btime = txtBeginTime.Text;
            string etime = txtEndTime.Text;
            DateTime bdate, edate;
            if (!DateTime.TryParse(btime, out bdate) || !DateTime.TryParse(etime, out edate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            List<WelviTia.Model.D_TitleInfo> list1;
            list1 = WelviTia.BLL.D_TitleInfo.GestListAll(DropDownList2.SelectedItem.Value, bdate, edate);
            DropDownList1.DataSource = list1;
            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            // Only the first grid row is returned, so a search should narrow dg1 to the intended
            // ticket.
            if (dg1.Items.Count > 0)
            {
                // Cell indexes follow dg1's column layout: 0 title code, 1 row, 4 column, 5 rate,
                // 6 price, 7 service price, 9 theater code. ReturnTicket takes them in a different
                // order, so both must change together if the columns move.
                string stitlecode = dg1.Items[0].Cells[0].Text;
                string seatrow = dg1.Items[0].Cells[1].Text;
                string seatcol = dg1.Items[0].Cells[4].Text;
                string ticketprice = dg1.Items[0].Cells[6].Text;
                string ticketserviceprice = dg1.Items[0].Cells[7].Text;
                string stickrate = dg1.Items[0].Cells[5].Text;
                string seatid = dg1.Items[0].Cells[8].Text;
                string thcode = dg1.Items[0].Cells[9].Text;
                string opercode = bllOper.Oper().OperCode;

                string notes = "退票";
                bool returned = false;
                returned = WelviTia.DAL.H_TicketBal.ReturnTicket(stitlecode, seatrow, seatcol, ticketprice, ticketserviceprice, stickrate, thcode, opercode, notes);
                if (returned)
                {
                    JsMsg.Alert("退票操作成功！");
                    Bind();
                }
                else
                    JsMsg.Alert("退票操作失败，请重新操作！");
            }
            else
                JsMsg.Alert("请先查询到要退的门票！");
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            if (DropDownList1.Items.Count > 0)
            {
                // Searches the selected show by the single value in t5.
                List<WelviTia.Model.H_TicketBal> list = WelviTia.DAL.H_TicketBal.GetSeachr(DropDownList1.SelectedItem.Value, t5.Text);
                dg1.DataSource = list;
                dg1.DataBind();
            }
            else
            {
                JsMsg.Alert("请选择演出！");
            }
        }

        protected void Button4_Click(object sender, EventArgs e)
        {
            if (DropDownList1.Items.Count > 0)
            {
                // Searches the selected show by t6 through GetSeachrFlag rather than GetSeachr.
                List<WelviTia.Model.H_TicketBal> list = WelviTia.DAL.H_TicketBal.GetSeachrFlag(DropDownList1.SelectedItem.Value, t6.Text);
                dg1.DataSource = list;
                dg1.DataBind();
            }
            else
            {
                JsMsg.Alert("请选择演出！");
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            if (DropDownList1.Items.Count > 0)
            {
                // Uses the three-value overload of GetSeachr with t2, t3 and t4.
                List<WelviTia.Model.H_TicketBal> list = WelviTia.DAL.H_TicketBal.GetSeachr(DropDownList1.SelectedItem.Value, t2.Text, t3.Text, t4.Text);
                dg1.DataSource = list;
                dg1.DataBind();
            }
            else
            {
                JsMsg.Alert("请选择演出！");
            }
        }
    }
}
