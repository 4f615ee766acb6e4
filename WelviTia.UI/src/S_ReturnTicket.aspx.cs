/*
 * Handles ticket return requests for a show. On first load it sets both dates to today, lists that
 * day's shows for the operator's ThCode, and binds the operator's return log to dg2. Changing
 * either date refills the show list. Three searches fill dg1 for the chosen show. Button3 then
 * files a return request for the first row of dg1, unless one already exists for that barcode and
 * show code.
 */
using System;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using WelviTia.BLL;
using WelviTia.Common;
using WelviTia.DAL;
using WelviTia.Model;

namespace WelviTia.UI
{
    public class S_ReturnTicket : System.Web.UI.Page
    {
        protected Panel Panel2;
        protected TextBox txtBeginTime;
        protected TextBox txtEndTime;
        protected DropDownList DropDownList1;
        protected TextBox t5;
        protected Button Button2;
        protected TextBox t6;
        protected Button Button4;
        protected TextBox t2;
        protected TextBox t3;
        protected TextBox t4;
        protected Button Button1;
        protected Button Button3;
        protected DataGrid dg1;
        protected DataGrid dg2;

        /// <summary>
        /// Operator lookup: Oper() gives ThCode for filtering shows and OperCode for the return log
        /// and for requests.
        /// </summary>
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                Bind();
        }
        //绑定一些鼠标特效
        protected void dg1_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // Header and footer rows (ItemIndex -1) are skipped. Each attribute key embeds the
            // handler text, so rendering key="value" yields an onMouseOver or onMouseOut handler
            // that sets the row's background colour.
            if (e.Item.ItemIndex == -1) return;
            e.Item.Attributes.Add("bgcolor", "#EFFFDA");
            e.Item.Attributes.Add("style", "cursor:hand");
            e.Item.Attributes.Add("onMouseOver=this.style.backgroundColor", "#DBE3FA");
            e.Item.Attributes.Add("onMouseOut=this.style.backgroundColor", "#F6F6F6");
        }

        /// <summary>
        /// 绑定退票历史记录功能
        /// </summary>
        private void Bind()
        {
            // Bind always resets both boxes to today, including when it runs again after a
            // successful request.
            txtBeginTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtEndTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            string beginTime = txtBeginTime.Text ;
            string endTime = txtEndTime.Text ;
                // Parsing text just written as yyyy-MM-dd cannot fail, unlike user input, which
                // the TextChanged handlers check with TryParse.
                List<WelviTia.Model.D_TitleInfo> listTitle = WelviTia.BLL.D_TitleInfo.GestListAll(bllOper.Oper().ThCode, DateTime.Parse(beginTime), DateTime.Parse(endTime));
                DropDownList1.DataSource = listTitle;
                DropDownList1.DataTextField = "Stitlename";
                DropDownList1.DataValueField = "StitleCode";
                DropDownList1.DataBind();

               
                string opcode = bllOper.Oper().OperCode;
                // The return history is tied to the operator's code, not to the selected show.
                List<WelviTia.Model.L_ReturnProc> lstRet = WelviTia.DAL.H_TicketBal.ReutnLog(opcode);
                dg2.DataSource = lstRet;
                dg2.DataBind();
           
        }

        protected void txtBeginTime_TextChanged(object sender, EventArgs e)
        {
            string beginTime = txtBeginTime.Text;
            string endTime = txtEndTime.Text;
            DateTime bdate, edate;
            // If either date fails to parse, the alert is shown and the old show list remains.
            if (!DateTime.TryParse(beginTime, out bdate) || !DateTime.TryParse(endTime, out edate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            List<WelviTia.Model.D_TitleInfo> listTitle = WelviTia.BLL.D_TitleInfo.GestListAll(bllOper.Oper().ThCode, bdate, edate);
            DropDownList1.DataSource = listTitle;
            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
        }

        /// <summary>
        /// This is identical to txtBeginTime_TextChanged, so either end of the range triggers the
        /// same refresh.
        /// </summary>
        protected void txtEndTime_TextChanged(object sender, EventArgs e)
        {
            string beginTime = txtBeginTime.Text;
            string endTime = txtEndTime.Text;
            DateTime bdate, edate;
            if (!DateTime.TryParse(beginTime, out bdate) || !DateTime.TryParse(endTime, out edate))
            {
                JsMsg.Alert("日期格式不正确！");
                return;
            }
            List<WelviTia.Model.D_TitleInfo> listTitle = WelviTia.BLL.D_TitleInfo.GestListAll(bllOper.Oper().ThCode, bdate, edate);
            DropDownList1.DataSource = listTitle;
            DropDownList1.DataTextField = "Stitlename";
            DropDownList1.DataValueField = "StitleCode";
            DropDownList1.DataBind();
      
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            // Acts on whichever search last filled dg1 and uses only its first row; any other rows
            // are ignored.
            if (dg1.Items.Count > 0)
            {
                string barcode = dg1.Items[0].Cells[0].Text;
                string titlecode = dg1.Items[0].Cells[1].Text;
                // The existence check on barcode and show code keeps the same ticket from being
                // requested twice.
                if (!WelviTia.DAL.H_Return.Exist(barcode, titlecode))
                {
                    // The cell positions are fixed: 4 row, 6 cow, 7 area, 5 area name, 9 sixid.
                    // They must match dg1's column order.
                    string row = dg1.Items[0].Cells[4].Text;
                    string cow = dg1.Items[0].Cells[6].Text;
                    string area = dg1.Items[0].Cells[7].Text;
                    string areaname = dg1.Items[0].Cells[5].Text;
                    string timelocal = dg1.Items[0].Cells[8].Text;
                    string sixid = dg1.Items[0].Cells[9].Text;
                    string operCode = bllOper.Oper().OperCode;
                    string note = "退票申请";
                    bool requested = false;
                    requested = WelviTia.DAL.H_TicketBal.ReturnTicket(barcode, titlecode, row, cow, area, areaname, sixid, operCode, note);
                    if (requested)
                    {
                        // After the success message, Bind resets the dates and reloads the show
                        // list and the return log.
                        JsMsg.MsgBoxRedrect("退票申请操作成功!", "S_ReturnTicket.aspx", this.Page);
                        Bind();
                    }
                    else
                        JsMsg.Alert("退票操作失败，请重新操作！");
                }
                else
                    JsMsg.Alert("此票已提交退票申请！");
            }
            else
                JsMsg.Alert("请先查询到要退的门票！");
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            //查询门票
            if (DropDownList1.Items.Count > 0)
            {
                // The show code comes from the list value, so an empty list gives an alert instead
                // of a search.
                List<WelviTia.Model.H_TicketBal> listSeach = WelviTia.DAL.H_TicketBal.GetSeachr(DropDownList1.SelectedItem.Value, t5.Text);
                dg1.DataSource = listSeach;
                dg1.DataBind(); 
            }
            else
            {
                JsMsg.Alert("请选择演出！");
            }
        }

        protected void Button4_Click(object sender, EventArgs e)
        {
            //失效票查询

            if (DropDownList1.Items.Count > 0)
            {
                // Fills the same dg1 as the other searches, so Button3 can act on its first row
                // too.
                List<WelviTia.Model.H_TicketBal> listSeach = WelviTia.DAL.H_TicketBal.GetSeachrFlag(DropDownList1.SelectedItem.Value, t6.Text);
                dg1.DataSource = listSeach;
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
                // Uses the three-value overload of GetSeachr, taking t2, t3 and t4 for the chosen
                // show.
                List<WelviTia.Model.H_TicketBal> listSeach = WelviTia.DAL.H_TicketBal.GetSeachr(DropDownList1.SelectedItem.Value, t2.Text, t3.Text, t4.Text);
                dg1.DataSource = listSeach;
                dg1.DataBind(); 
            }
            else
            {
                JsMsg.Alert("请选择演出！");
            }
        }
    }
}
