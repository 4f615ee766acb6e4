/*
 * Drives the Web Forms pages over HTTP through SiteClient, checking sign-in, the frame set it
 * lands on, the menu, refused logins, anonymous redirects, the status bar and the seller panel's
 * notices. Each test that signs in builds its own SiteClient, so cookies never carry from one test
 * to another. One test calls GetRolesInUserData on a hand-built HttpContext to check how a forms
 * ticket's user data maps back to an operator. Others write data through BLL after
 * TestSupport.Login and read it back from a signed-in page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>The site's start over HTTP: Login.aspx, the menu, the status bar and the seller panel.</summary>
    public class SiteTests
    {
        [Fact]
        public void AdminLogsInToTheFramesOfMenuSellerPaneAndStatusBar()
        {
            var site = new SiteClient();
            string frames = site.Login(TestSupport.Admin, TestSupport.AdminPassword);
            Assert.EndsWith("/Default.aspx", site.Url.AbsolutePath);
            // The regex collects each frame's src in document order, so the menu, seller panel and
            // status bar must appear in exactly this sequence.
            Assert.Equal(new[] { "JT_MainLeft.aspx", "JT_SalerPanel.aspx", "JT_MainBtm.aspx" }, Regex.Matches(frames, "<frame name=\"[^\"]*\" src=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("<frame name=\"main\" src=\"JT_SalerPanel.aspx\"", frames);
            // The site root serves the same frame page as Default.aspx.
            Assert.Equal(frames, site.Get(""));

            string menu = site.Get("JT_MainLeft.aspx");
            // The base target makes every menu link open in the main frame.
            Assert.Contains("<base target=\"main\" />", menu);
            foreach (string link in new[] { "JT_ManagerPanel.aspx\">管理", "JT_SalerPanel.aspx\">售票", "JT_SystemInfo.aspx\">" })
                Assert.Contains("<a href=\"" + link, menu);
        }

        [Fact]
        public void TicketUserDataReadsBackAsTheOperator()
        {
            // the Forms ticket's UserData as Login.aspx writes it: OperName,CurLevel,ZheKou,ThCode,ThName,SaleType,barcode
            var context = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
            // The seven comma-separated fields are expected back as text in the same order, so the
            // discount stays as written with its decimal.
            var ticket = new FormsAuthenticationTicket(1, TestSupport.Admin, DateTime.Now, DateTime.Now.AddHours(1), false, "管理员,0,10.0,1001,示例剧院,1,A0001");
            context.User = new GenericPrincipal(new FormsIdentity(ticket), new string[0]);
            var oper = BLL.D_OperInfo.GetRolesInUserData(context);
            Assert.Equal(new[] { "管理员", "0", "10.0", "1001", "示例剧院", "1", "A0001" }, new[] { oper.OperName, oper.CurLevel, oper.ZheKou, oper.ThCode, oper.ThName, oper.SaleType, oper.barcode });
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var site = new SiteClient();
            string page = site.Login(TestSupport.Admin, "wrong!");
            // A refused login leaves no forms cookie and stays on Login.aspx with the error
            // message.
            Assert.False(site.HasFormsCookie);
            Assert.EndsWith("/Login.aspx", site.Url.AbsolutePath);
            Assert.Contains("操作员或密码错误！", page);
        }

        [Fact]
        public void WrongCaptchaIsRefused()
        {
            var site = new SiteClient();
            string page = site.Get("Login.aspx");
            // Fetching the captcha image sets the CheckCode cookie; prefixing it with "?"
            // guarantees the entered code does not match.
            site.Get("CheckCodeHandler.ashx");
            page = site.PostBack("Login.aspx", page, new Dictionary<string, string>
            {
                { "txtOperCode", TestSupport.Admin }, { "txtPwd", TestSupport.AdminPassword }, { "txtCheckCode", "?" + site.Cookie("CheckCode") }, { "btnLogin", "登录" }
            });
            Assert.False(site.HasFormsCookie);
            Assert.Contains("验证码错误！", page);
        }

        [Fact]
        public void PagesSendAnonymousUsersToLogin()
        {
            var site = new SiteClient();
            // A fresh client has no forms cookie, so the page request is expected to end on
            // Login.aspx after redirects.
            site.Get("JT_MainLeft.aspx");
            Assert.EndsWith("/Login.aspx", site.Url.AbsolutePath);
        }

        [Fact]
        public void StatusBarNamesTheOperator()
        {
            // A request context is needed before calling BLL, whose model gives the expected name
            // and theatre.
            TestSupport.Login(TestSupport.Admin);
            var admin = new BLL.D_OperInfo().GetModel(TestSupport.Admin);
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string bar = site.Get("JT_MainBtm.aspx");
            // The status bar joins the operator's name and theatre name with three dashes.
            Assert.Contains("<span id=\"OperName\">" + admin.OperName + "---" + admin.ThName + "</span>", bar);
            Assert.Contains("<span id=\"OperCode\">" + TestSupport.Admin + "</span>", bar);
        }

        [Fact]
        public void SellerPanelListsTheTheatresNotices()
        {
            // The panel shows the first 6 notices of the operator's theatre by date, so this one is dated early.
            TestSupport.Login(TestSupport.Admin);
            var notice = new Model.D_Boardinfo
            {
                sTitle = TestSupport.Unique("通知"), sContent = "内容", sdate = "2000-01-01", Stime = "00:00:00", note = "启用",
                ThCode = new BLL.D_OperInfo().GetModel(TestSupport.Admin).ThCode
            };
            // Add is expected to fill in notice.id, which the panel's link carries.
            BLL.D_Boardinfo.Add(notice);
            // Signing in after the notice is added means the panel is built with the new notice in
            // place.
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string panel = site.Get("JT_SalerPanel.aspx");
            Assert.Contains("<a href=\"S_Board.aspx?BoardID=" + notice.id + "\">" + notice.sTitle + "</a>", panel);
        }
    }
}
