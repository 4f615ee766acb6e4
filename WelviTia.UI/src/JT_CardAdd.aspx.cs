/*
 * Code-behind for a card registration form. Button2 reads an id from a card reader into t1 and
 * enables Button1. Button1 sends the six text boxes and the current operator's code to
 * D_KaInfo.KaOperate, then clears the form and shows the result and the change.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WelviTia.BLL;
using WelviTia.DAL;
using WelviTia.Common;
using WelviTia.Printer;
namespace WelviTia.UI
{
    public partial class JT_CardAdd : RoleBase
    {
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
        protected void Page_Load(object sender, EventArgs e)
        {
            // The postback reference is placed before the script that disables and relabels the
            // button, so the server click still fires while the button shows 读取中....
            this.Button2.Attributes.Add("onclick", ClientScript.GetPostBackEventReference(Button2, "Click") + ";this.disabled=true; this.value='读取中...';");
        }

        protected void Button1_Click(object sender, EventArgs e)
        {

            string operCode = bllOper.Oper().OperCode;  

            // The last argument 卡登记 labels the operation, and the operator code comes from the
            // current operator rather than the form.
            string result = D_KaInfo.KaOperate(t1.Text, t2.Text, t3.Text, t4.Text, this.t6.Text, DESEncrypt.Encrypt("888888"), operCode, t5.Text, "","卡登记");
            //找零
            int received, cost;
            // Both amounts are parsed before the boxes are cleared, and a non-number parses as 0.
            // The change shown is t5 minus t6, so t5 of 100 and t6 of 80 shows 20.
            int.TryParse(t5.Text, out received);
            int.TryParse(t6.Text, out cost);
            //置空
            t1.Text = "";
            t2.Text = "";
            t3.Text = "";
            t4.Text = "";
            t5.Text = "0";
            t6.Text = "0";
            JsMsg.Alert(result);
            Label1.Text = "找零：" + (received - cost).ToString();
        }


        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button2_Click(object sender, EventArgs e)
        {
            //读卡
            string kaStr = CardBusiness.GetCadID();
            // The reader call signals failure by returning this exact message, so any other string
            // is taken as the card id and unlocks Button1.
            if (kaStr != "系统未连接读卡器")
            {
                t1.Text = kaStr;
                this.Button1.Enabled = true;
            }
            else
            {
                JsMsg.Alert("系统未连接读卡器");
                this.Button1.Enabled = false;
            }
        }



    }
}
