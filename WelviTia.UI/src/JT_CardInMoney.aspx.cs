/*
 * Recharges a stored-value card and reads card holder details from a card reader. Button1_Click
 * puts the reader's card number into t1 and fills the holder fields. Button2_Click sends the card
 * number, t6, t5 and the operator code to KaOperate, shows t5 minus t6 as change, resets both
 * amounts and re-reads the card so Label2 shows the new balance.
 */
using System;
using WelviTia.BLL;

namespace WelviTia.UI
{
    public partial class JT_CardInMoney : WelviTia.BLL.RoleBase
    {
        /// <summary>
        /// Supplies the logged-in operator whose OperCode is recorded with each card operation.
        /// </summary>
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button2_Click(object sender, EventArgs e)
        {
            string operCode = bllOper.Oper().OperCode;

            //执行操作
            string result = WelviTia.DAL.D_KaInfo.KaOperate(t1.Text, t6.Text, t5.Text, operCode, "", "", "", "", "", "卡充值");
            // Runs after KaOperate but before t5 and t6 are reset to "0". Both must hold integer
            // text or Convert.ToInt32 throws. Example: t5 100 and t6 80 give "找零：20".
            Label1.Text = "找零：" + System.Convert.ToString(System.Convert.ToInt32(t5.Text) - System.Convert.ToInt32(t6.Text));
            t5.Text = "0";
            t6.Text = "0";

            if (t1.Text != "")
            {
                WelviTia.Model.D_KaInfo model = WelviTia.DAL.D_KaInfo.GetModel(t1.Text);

                // Holder fields are filled only when the record carries a name; otherwise the
                // previous values stay.
                if (model.pusername != null)
                {
                    t2.Text = model.pusername;
                    t3.Text = model.pusertel;
                    t4.Text = model.puserid;
                    Label2.Text = model.allamt.ToString();
                }
            }

            Common.JsMsg.Alert(result);
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button1_Click(object sender, EventArgs e)
        {
            string cardId = WelviTia.Printer.CardBusiness.GetCadID();
            // GetCadID returns this exact text when no reader is attached, so it is compared
            // before being used as a card number.
            if (cardId != "系统未连接读卡器")
            {
                t1.Text = cardId;
                if (t1.Text != "")
                {
                    WelviTia.Model.D_KaInfo model = WelviTia.DAL.D_KaInfo.GetModel(t1.Text);

                    if (model.pusername != null)
                    {
                        t2.Text = model.pusername;
                        t3.Text = model.pusertel;
                        t4.Text = model.puserid;
                        Label2.Text = model.allamt.ToString();
                    }
                    else
                        Common.JsMsg.Alert("未查询到卡信息");
                }
            }
            else
                Common.JsMsg.Alert("系统未连接读卡器");
        }
    }
}
