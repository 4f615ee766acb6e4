/*
 * Lets an operator look up ticket bookings for a show, collect booked tickets, or cancel a
 * booking. DropDownList1 lists the shows for the operator's ThCode over the range in txtBeginTime
 * and txtEndTime, and the list is refilled whenever either date changes. BtnSelect_Click1 fills
 * dg1 from H_TicketBal.OrderInfoGet using the three text boxes and the selected show.
 * Button2_Click collects every checked row through H_OrderBal.OrderBookTicket and leaves print
 * commands in the hidden sqltxt field. ImageButton1_Command cancels one booking through the same
 * call, and both actions re-query the grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WelviTia.Printer;
using WelviTia.Model;
using WelviTia.Common;
using WelviTia.BLL;
using System.Data;
using System.Text;
using WelviTia.UI;

namespace WelviTia.UI
{
    public partial class S_OrderTicket : System.Web.UI.Page
    {
        /// <summary>
        /// Used only for Oper(), which supplies the current operator's ThCode and OperCode on each
        /// call.
        /// </summary>
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack)
            Bind();
           
        }

        private void Bind()
        {
            // Both boxes start at today in yyyy-MM-dd form, so the first list is queried for a
            // range from today to today.
            txtBeginTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtEndTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            string cdate = txtBeginTime.Text;
            string edate = txtEndTime.Text;
            List<WelviTia.Model.D_TitleInfo> titles = WelviTia.BLL.D_TitleInfo.GestListAll(bllOper.Oper().ThCode, DateTime.Parse(cdate), DateTime.Parse(edate));

            DropDownList1.DataSource = titles;
            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }


        /// <summary>
        /// Refills the show list for the new range. If either box does not parse, an alert is
        /// raised and the existing list stays as it was. txtEndTime_TextChanged repeats the same
        /// steps.
        /// </summary>
        protected void txtBeginTime_TextChanged(object sender, EventArgs e)
        {
            string cdate = txtBeginTime.Text;
            string edate = txtEndTime.Text;
            DateTime bdate, enddate;
            if (!DateTime.TryParse(cdate, out bdate) || !DateTime.TryParse(edate, out enddate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            List<WelviTia.Model.D_TitleInfo> titles = WelviTia.BLL.D_TitleInfo.GestListAll(bllOper.Oper().ThCode, bdate, enddate);

            DropDownList1.DataSource = titles;
            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }

        protected void txtEndTime_TextChanged(object sender, EventArgs e)
        {
            string cdate = txtBeginTime.Text;
            string edate = txtEndTime.Text;
            DateTime bdate, enddate;
            if (!DateTime.TryParse(cdate, out bdate) || !DateTime.TryParse(edate, out enddate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            List<WelviTia.Model.D_TitleInfo> titles = WelviTia.BLL.D_TitleInfo.GestListAll(bllOper.Oper().ThCode, bdate, enddate);

            DropDownList1.DataSource = titles;
            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }

        protected void BtnSelect_Click1(object sender, EventArgs e)
        {
            // With no show in the list there is nothing to search by, so the user is alerted
            // instead.
            if (DropDownList1.Items.Count > 0)
            {
                DataSet ds = WelviTia.BLL.H_TicketBal.OrderInfoGet(TextBox1.Text, TextBox2.Text, TextBox3.Text, DropDownList1.SelectedItem.Value, bllOper.Oper().ThCode);
                dg1.DataSource = ds.Tables[0].DefaultView;
                dg1.DataBind();

            }
            else
            {
                WelviTia.Common.JsMsg.Alert("请选择演出名称！");
            }

        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            bool taken = false;
            StringBuilder sb = new StringBuilder();
            // taxcode is declared once for the whole loop, so once a row sets it from fpsy, later
            // rows keep that value.
            string taxcode = "无";
            string addr = string.Empty;
            string thCode = bllOper.Oper().ThCode;
            if (dg1.Items.Count > 0)
            {
                for (int j = 0; j <= dg1.Items.Count - 1; j++)
                {
                    // The ToolTip of the check box in the first cell holds the title code used for
                    // the booking.
                    CheckBox cb1 = (CheckBox)dg1.Items[j].Cells[0].FindControl("CheckBox1");
                    if (cb1.Checked)
                    {
                        //订票取票
                        WelviTia.Model.SaleParm saleParm=new SaleParm();
                        saleParm.ThCode=thCode;
                        saleParm.TitleCode=cb1.ToolTip;
                        // Cells 1 and 2 hold the customer name and telephone. Cell 0's text is
                        // sent in the order-code position that ImageButton1_Command fills from its
                        // command argument.
                        saleParm.UserName=dg1.Items[j].Cells[1].Text;
                        saleParm.UserTel=dg1.Items[j].Cells[2].Text;

                        if (WelviTia.BLL.D_Tax.Exists(thCode))
                        {
                            WelviTia.BLL.D_Tax bllTax = new BLL.D_Tax();
                            WelviTia.Model.D_Tax model =bllTax.GetModel(thCode);
                            // taxcode takes fpsy only when fpsy differs from fpsz. Otherwise it
                            // stays 无 and BuildTaxU is skipped.
                            if (!model.fpsy.Equals(model.fpsz))
                            {
                                taxcode = model.fpsy;
                            }
                        }

                        if (taxcode != "无")
                        {
                            // Runs before the booking call, with cell 7, the name, and cell 6
                            // parsed as an integer. A non-numeric cell 6 throws here.
                            Print.BuildTaxU(dg1.Items[j].Cells[7].Text, dg1.Items[j].Cells[1].Text, int.Parse(dg1.Items[j].Cells[6].Text));
                        }
 
                        // The final argument 预订取票 labels this call as collecting a booked ticket.
                        // ImageButton1_Command passes 取消预订 instead.
                        taken = WelviTia.BLL.H_OrderBal.OrderBookTicket(saleParm, bllOper.Oper().OperCode, Request.UserHostAddress, "", dg1.Items[j].Cells[0].Text, taxcode, "", "预订取票");
                        if (taken)
                        {
                            // The orders are reloaded by order code and telephone, and each adds
                            // one print command followed by a pipe.
                            List<L_OrderBal> orderList = WelviTia.BLL.H_OrderBal.GetOrderInfoList(dg1.Items[j].Cells[0].Text, dg1.Items[j].Cells[2].Text);
                            foreach (var order in orderList)
                            {
                                sb.Append(Print.MakeOrderGetCmd(order.ordercode, order.concertcode, order.ThCode, order.BarCode));
                                sb.Append("|");
                            }
                            // sb spans all rows, so the field holds every command built so far;
                            // two orders give cmdA|cmdB|.
                            sqltxt.Value = sb.ToString();
                            Common.JsMsg.Alert("操作成功！");
                        }
                        else
                            JsMsg.Alert("操作失败！");
                    }
                }
                // The grid is rebound once every checked row is taken, so no row's check box is lost.
                DataSet ds = WelviTia.BLL.H_TicketBal.OrderInfoGet(TextBox1.Text, TextBox2.Text, TextBox3.Text, DropDownList1.SelectedItem.Value, bllOper.Oper().ThCode);
                dg1.DataSource = ds.Tables[0].DefaultView;
                dg1.DataBind();
            }
        }
        /// <summary>
        /// 设置行交替颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void dg1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
        {
            // Header, footer and pager items have ItemIndex -1 and are left unstyled.
            if (e.Item.ItemIndex == -1)
                return;

            e.Item.Attributes.Add("bgcolor", "#EFFFDA");
            e.Item.Attributes.Add("style", "cursor:hand");
            // Attributes render as name="value", so this key and value produce
            // onMouseOver=this.style.backgroundColor="#DBE3FA", an inline handler.
            e.Item.Attributes.Add("onMouseOver=this.style.backgroundColor", "#DBE3FA");//当鼠标放上去的颜色
            e.Item.Attributes.Add("onMouseOut=this.style.backgroundColor", "#F6F6F6");//当鼠标离开时的颜色
            // Double-clicking a row opens S_OrderList.aspx in a modal dialog, passing the order
            // code, telephone and name from cells 0, 2 and 1.
            e.Item.Attributes.Add("ondblclick", "window.showModalDialog('S_OrderList.aspx?ordercode=" + e.Item.Cells[0].Text + "&usertel=" + e.Item.Cells[2].Text + "&usertext=" + e.Item.Cells[1].Text + "','','location:No;status:No;help:No;dialogWidth:900px;dialogHeight:500px;scroll:yes');");
            
        }

        /// <summary>
        /// Only 1 maps to 预订. Every other value, null included, gives 未知状态.
        /// </summary>
        public string Gstate(string st)
        {
            switch (st)
            {
                case "1":
                    return "预订";

                default:
                    return "未知状态";
            }

        }

        protected void ImageButton1_Command(object sender, CommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                bool cancelled = false;
                // The argument is split on the pipe: index 0 becomes the order-code argument and
                // index 1 becomes TitleCode.
                string[] args = e.CommandArgument.ToString().Split('|');
                cancelled = WelviTia.BLL.H_OrderBal.OrderBookTicket(new WelviTia.Model.SaleParm { ThCode = bllOper.Oper().ThCode, TitleCode = args[1] }, bllOper.Oper().OperCode, Request.UserHostAddress, "", args[0], "", "", "取消预订");
                // Only a successful cancellation alerts and refreshes the grid. On failure nothing
                // is shown.
                if (cancelled)
                {
                    Common.JsMsg.Alert("操作成功！");
                    DataSet ds = WelviTia.BLL.H_TicketBal.OrderInfoGet(TextBox1.Text, TextBox2.Text, TextBox3.Text, DropDownList1.SelectedItem.Value, bllOper.Oper().ThCode);
                    dg1.DataSource = ds.Tables[0].DefaultView;
                    dg1.DataBind();
                }
            }
        }
    }
}
