/*
 * Signs an operator in. The check code must match the cookie and the password must pass OperLogin.
 * A forms-authentication cookie is then written whose ticket carries the operator's details,
 * before redirecting to Default.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using WelviTia.Common;

namespace WelviTia.UI
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 登录：校验验证码与密码，写入身份验证票据
        /// </summary>
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            //验证码（CheckCodeHandler 写入 Cookie）
            HttpCookie code = Request.Cookies["CheckCode"];
            // A missing cookie fails the check; the comparison ignores case and trims only the
            // typed text.
            if (code == null || string.Compare(code.Value, txtCheckCode.Text.Trim(), true) != 0)
            {
                JsMsg.Alert("验证码错误！");
                return;
            }
            string operCode = txtOperCode.Text.Trim();
            // The password is passed untrimmed, so leading or trailing spaces count.
            if (!WelviTia.BLL.D_OperInfo.OperLogin(operCode, txtPwd.Text))
            {
                JsMsg.Alert("操作员或密码错误！");
                return;
            }
            //票据 UserData：OperName,CurLevel,ZheKou,ThCode,ThName,SaleType,barcode（见 D_OperInfo.GetRolesInUserData）
            WelviTia.Model.D_OperInfo model = new WelviTia.BLL.D_OperInfo().GetModel(operCode);
            // Fields are joined by commas, so a comma inside any value would shift the positions
            // that readers expect.
            string userData = string.Format("{0},{1},{2},{3},{4},{5},{6}", model.OperName, model.CurLevel, model.ZheKou, model.ThCode, model.ThName, model.SaleType, model.barcode);
            FormsAuthentication.Initialize();
            // Version 1, not persistent, expiring after the configured forms timeout counted from
            // now.
            FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, operCode, DateTime.Now, DateTime.Now.AddMinutes(FormsAuthentication.Timeout.TotalMinutes), false, userData);
            Response.Cookies.Add(new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket)));
            Response.Redirect("Default.aspx");
        }
    }
}
