/*
 * Looks up a card by number and can switch it to lost status. Button2_Click1 fills the holder
 * name, phone, id, balance and a status label from the card record. Button1_Click acts only when
 * the radio list is set to "是": it calls KaOperate for a loss report with the current operator,
 * redisplays the card and shows the returned message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace WelviTia.UI
{
    public partial class JT_CardLoss : WelviTia.BLL.RoleBase
    {
        private readonly WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button2_Click1(object sender, EventArgs e)
        {
            if (t1.Text != "")
            {
                WelviTia.Model.D_KaInfo model = WelviTia.DAL.D_KaInfo.GetModel(t1.Text);

                if (model.pusername != null)
                {
                    t2.Text = model.pusername;
                    t3.Text = model.pusertel;
                    t4.Text = model.puserid;
                    Label2.Text = model.allamt.ToString();
                    // Only a note of exactly "0" shows as normal; any other value, null included,
                    // shows as lost.
                    if (model.note == "0")
                        Label1.Text = "正常";
                    else
                        Label1.Text = "挂失";
                }
                else
                    Common.JsMsg.Alert("未查询到卡信息");
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            if (RadioButtonList1.SelectedItem.Value == "是")
            {
                //执行操作
                string operCode = bllOper.Oper().OperCode;
                // The argument order differs from recharge: the holder id from t4 comes first,
                // then the operator code, then the card number from t1.
                string result = WelviTia.DAL.D_KaInfo.KaOperate(t4.Text, operCode, t1.Text, "", "", "", "", "", "", "卡挂失");

                if (t1.Text != "")
                {
                    WelviTia.Model.D_KaInfo model = WelviTia.DAL.D_KaInfo.GetModel(t1.Text);

                    if (model.pusername != null)
                    {
                        t2.Text = model.pusername;
                        t3.Text = model.pusertel;
                        t4.Text = model.puserid;
                        Label2.Text = model.allamt.ToString();
                        if (model.note == "0")
                            Label1.Text = "正常";
                        else
                            Label1.Text = "挂失";
                    }
                }
                Common.JsMsg.Alert(result);
            }
        }
    }
    
}
