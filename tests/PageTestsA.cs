using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using WelviTia.Common;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>The notice, station, show, bundle, customer, card, check-in and system pages over HTTP on the running site.</summary>
    public class PageTestsA
    {
        /// <summary>The text inside the element with this id (label, span).</summary>
        static string Inner(string page, string id)
        {
            // Matches the first element whose id attribute is exactly this id and captures its
            // text up to the next tag. With no match the group value is the empty string, so a
            // missing element reads as "" instead of throwing. The id goes into the pattern
            // unescaped.
            return Regex.Match(page, "id=\"" + id + "\"[^>]*>([^<]*)<").Groups[1].Value;
        }

        /// <summary>The value of the input with this name.</summary>
        static string Value(string page, string name)
        {
            // Finds the first input tag carrying exactly this name, then reads the value attribute
            // from that tag alone, so a later input's value can't be picked up.
            Match m = Regex.Match(page, "<input[^>]*name=\"" + name + "\"[^>]*>");
            // A missing input and an input without a value attribute both give the empty string.
            return Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value;
        }

        [Fact]
        public void NoticeIsAddedListedEditedReadAndDeleted()
        {
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string title = TestSupport.Unique("通知");
            Assert.Contains("<a href=\"JT_BoardAdd.aspx?Flag=Add\">", site.Get("JT_BoardManager.aspx"));
            string page = site.Get("JT_BoardAdd.aspx?Flag=Add");
            // The add form comes pre-filled with a time, which must have the yyyy-MM-dd HH:mm:ss
            // shape because the list-row check below cuts it at fixed positions.
            string time = Value(page, "txtTime");
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", time);
            page = site.PostBack("JT_BoardAdd.aspx?Flag=Add", page, new Dictionary<string, string>
            {
                { "TxtTitle", title }, { "TxtContent", "今晚演出" }, { "txtTime", time }, { "chState", "on" }, { "BtnAdd", "添加" }
            });

            // Add ends on the theatre's notice list: the new one is listed first, with its state and its edit link.
            Assert.EndsWith("/JT_BoardManager.aspx", site.Url.AbsolutePath);
            Assert.Contains("var page=0;var pages=", page);
            // The row's date cell is the time's first ten characters, and its time cell is
            // everything after the space at index 10. The backreference \1 makes the edit link's
            // ID the same number as the row's checkbox value, so the captured id and link belong
            // to one notice.
            Match row = Regex.Match(page, "<input type=\"checkbox\" name=\"ID\" value=\"(\\d+)\" /></td><td>" + title + "</td><td>" + time.Substring(0, 10)
                + "</td><td>" + time.Substring(11) + "\\s*</td><td>启用</td>\\s*<td><a href=\"(JT_BoardAdd.aspx\\?Flag=Edite&amp;ID=\\1)\">");
            Assert.True(row.Success, page);
            string id = row.Groups[1].Value;

            // The link comes out of the HTML with & encoded as &amp;, so it is decoded before
            // being requested.
            string edit = HttpUtility.HtmlDecode(row.Groups[2].Value);
            page = site.Get(edit);
            Assert.Equal(title, Value(page, "TxtTitle"));
            // Normalising checked="checked" to checked first lets either markup style match.
            Assert.Contains("name=\"chState\" checked", page.Replace("checked=\"checked\"", "checked"));
            // The edit form is told apart from the add form by the missing add button.
            Assert.DoesNotContain("name=\"BtnAdd\"", page);
            // chState is left out of this postback, so the checkbox posts as unticked; that is why
            // the data layer later reports the notice's state as 禁用 rather than 启用.
            page = site.PostBack(edit, page, new Dictionary<string, string>
            {
                { "TxtTitle", title + "改" }, { "TxtContent", "改期" }, { "txtTime", "2030-01-02 19:30:00" }, { "BtnEdite", "修改" }
            });
            Assert.Contains("alert('修改成功！')", page);

            // The read-only page must show the edited title, time and content, not the originals.
            page = site.Get("S_Board.aspx?BoardID=" + id);
            Assert.Equal(new[] { title + "改", "2030-01-02 19:30:00", "改期" }, new[] { Inner(page, "spTitle"), Inner(page, "spTime").Trim(), Inner(page, "spContent") });
            Assert.Matches("<title>\\s*" + title + "改\\s*</title>", page);
            Assert.Contains("<td>" + title + "改</td><td>2030-01-02</td><td>19:30:00", site.Get("JT_BoardManager.aspx"));
            TestSupport.Login(TestSupport.Admin);
            // The notice is read back with its numeric id, which the row regex guarantees is
            // digits only.
            Assert.Equal("禁用", new BLL.D_Boardinfo().GetModel(int.Parse(id)).note);

            // The list's delete button sends the ticked ids to BoardHandler; the reloaded list no longer has the notice.
            site.Get("BoardHandler.ashx?IdList=" + id + "|");
            Assert.DoesNotContain("value=\"" + id + "\"", site.Get("JT_BoardManager.aspx"));
        }

        [Fact]
        public void StationsAndShowsAreListedByKeywordAndPage()
        {
            TestSupport.Login(TestSupport.Admin);
            string key = TestSupport.Unique("K");
            foreach (string n in new[] { "1", "2" })
            {
                // Two stations and two shows share the unique key as a prefix, so a keyword search
                // for the key matches exactly these two in each list.
                BLL.C_StatInfo.Add(new Model.C_StatInfo { StatCode = key + n, StatName = "售票点" + n, ThCode = "1001", Note = "" });
                BLL.D_TitleInfo.Add(new Model.D_TitleInfo { StitleCode = key + n, Stitlename = "演出" + n, Begindate = DateTime.Today, EndDate = DateTime.Today, ThCode = "1001", IsWeb = 0, note = "0" });
            }
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            foreach (string list in new[] { "JT_StatManage.aspx", "JT_TitleManager.aspx" })
            {
                string page = site.Get(list + "?page=0&KeyWord=" + key);
                Assert.Contains("var page=0;var pages=1;", page);
                // The codes are sorted before comparing because the list's own order is not
                // asserted.
                Assert.Equal(new[] { key + "1", key + "2" }, Regex.Matches(page, "<td>(" + key + @"\d)</td>").Cast<Match>().Select(m => m.Groups[1].Value).OrderBy(a => a));
                // Page 1 of the same search is past the end: the script still reports one page,
                // but no matching row is shown.
                page = site.Get(list + "?page=1&KeyWord=" + key);
                Assert.Contains("var page=1;var pages=1;", page);
                Assert.DoesNotContain("<td>" + key, page);
                // a page number without a keyword lists all
                Assert.Contains("var page=0;", site.Get(list + "?page=0"));
            }
        }

        [Fact]
        public void BundleIsAddedToAShow()
        {
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string show = TestSupport.Unique("S");
            // the link names another theatre: the bundle is still the operator's own theatre's (1001)
            string path = "JT_SaleZC.aspx?TitleCode=" + show + "&Title=%E6%BC%94%E5%87%BA&ThCode=1002";
            string page = site.Get(path);
            Assert.Contains("套票设置：<span id=\"Label1\">演出</span>", page);
            string name = TestSupport.Unique("套票");
            page = site.PostBack(path, page, new Dictionary<string, string>
            {
                { "TextBox2", name }, { "TextBox3", "250" }, { "TextBox4", "成人|儿童" }, { "BtnAdd", "添加" }
            });
            Assert.Contains("<td>" + name + "</td>", page);

            TestSupport.Login(TestSupport.Admin);
            // Single fails the test if the add stored no bundle, or more than one, for the show
            // under theatre 1001.
            var bundle = DAL.D_TaoTab.GetList(show, "1001").Single();
            Assert.Empty(DAL.D_TaoTab.GetList(show, "1002"));
            // The stored bundle must carry the posted name, the price as the decimal 250 and the
            // portfolio text unchanged, with status 1.
            Assert.Equal(new object[] { name, 250m, "成人|儿童", 1 }, new object[] { bundle.TaoName, bundle.TaoPrice, bundle.TaoPortfolio, bundle.status });
            // After the add, the form's TextBox1 must hold the same code that GetIndex returns
            // now.
            Assert.Equal(DAL.D_TaoTab.GetIndex(), Value(page, "TextBox1"));
        }

        [Fact]
        public void CustomerAddedThroughTheFormIsFoundInBothLists()
        {
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string page = site.Get("S_CustomeAdd.aspx");
            Assert.Contains("action=\"AddCustomInfo.ashx\"", page);
            // Takes the first option of the work list so the posted value is one the page offers;
            // an empty list gives "" and fails the next assert.
            string work = Regex.Match(page, "<select name=\"work\"[^>]*>\\s*<option value=\"([^\"]*)\"").Groups[1].Value;
            Assert.NotEqual("", work);
            string no = TestSupport.Unique("C");
            var fields = new Dictionary<string, string>
            {
                { "Name", "张三" }, { "work", work }, { "sex", "男" }, { "Tel", "138" + no }, { "no", no }, { "fav", "" }, { "Unit", "剧团" },
                { "email", "" }, { "qq", "" }, { "fax", "" }, { "Address", "北京" }, { "saleinfo", "" }, { "Remake", "" }, { "typename", "普通客户" }
            };
            // The form's action is AddCustomInfo.ashx, so the test calls that handler directly
            // with the same fields as a query string, each value percent-escaped because several
            // are Chinese.
            site.Get("AddCustomInfo.ashx?" + string.Join("&", fields.Select(f => f.Key + "=" + Uri.EscapeDataString(f.Value))));
            Assert.Equal(200, (int)site.Response.StatusCode);

            foreach (string list in new[] { "JT_CustomerManager.aspx", "S_Custorms.aspx" })
            {
                page = site.Get(list + "?page=0&KeyWord=" + no);
                // Both customer lists must show the same column order: number, name, sex, phone,
                // unit, address, type, and a single page of results.
                Assert.Contains("<td>" + no + "</td><td>张三</td><td>男</td><td>138" + no + "</td><td>剧团</td><td>北京</td><td>普通客户</td>", page);
                Assert.Contains("var page=0;var pages=1;", page);
            }
        }

        [Fact]
        public void CardIsIssuedToppedUpReportedLostAndLogged()
        {
            // The log page lists the first 50 log rows by theatre then date: the card's theatre sorts first,
            // and rows earlier runs of this test left are cleared.
            TestSupport.Login(TestSupport.Admin);
            var db = DAL.DbHelper.GetAccess;
            db.L_KaLogs.DeleteAllOnSubmit(db.L_KaLogs.Where(a => a.ThCode.StartsWith("0")));
            db.SubmitChanges();
            // The operator's theatre code comes from Unique("0"), so its log rows also fall under
            // the delete above on the next run.
            string oper = TestSupport.NewOper('3', TestSupport.Unique("0"), "", "3001", "3002", "3003", "3004");
            var site = SiteClient.LoginAs(oper, "888888");
            string card = TestSupport.Unique("K");

            string page = site.Get("JT_CardAdd.aspx");
            // The last two arguments name the control and event to post, here Button2's Click,
            // with no form fields.
            page = site.PostBack("JT_CardAdd.aspx", page, new Dictionary<string, string>(), "Button2", "Click");
            Assert.Equal("305419896", Value(page, "t1")); // the reader stand-in's card: test.sh sets WELVITIA_CARD=12345678
            page = site.PostBack("JT_CardAdd.aspx", page, new Dictionary<string, string>
            {
                { "t1", card }, { "t2", "李四" }, { "t3", "139" }, { "t4", "ID" + card }, { "t5", "120" }, { "t6", "100" }, { "Button1", "登记" }
            });
            Assert.Contains("alert('卡登记成功！')", page);
            // The change shown is t5 minus t6: 120 less 100 gives 20.
            Assert.Equal("找零：20", Inner(page, "Label1"));

            page = site.Get("JT_CardInMoney.aspx");
            page = site.PostBack("JT_CardInMoney.aspx", page, new Dictionary<string, string>
            {
                { "t1", card }, { "t2", "" }, { "t3", "" }, { "t4", "" }, { "t5", "50" }, { "t6", "50" }, { "Button2", "确认充值" }
            });
            Assert.Contains("alert('充值成功！')", page);
            // Topping up 50 with 50 paid leaves change 0 and raises the balance from the 100
            // registered to 150.
            Assert.Equal(new[] { "李四", "150", "找零：0" }, new[] { Value(page, "t2"), Inner(page, "Label2"), Inner(page, "Label1") });

            page = site.Get("JT_CardLoss.aspx");
            page = site.PostBack("JT_CardLoss.aspx", page, new Dictionary<string, string>
            {
                { "t4", "" }, { "t1", card }, { "t2", "" }, { "t3", "" }, { "RadioButtonList1", "否" }, { "Button2", "查询" }
            });
            Assert.Equal(new[] { "李四", "139", "ID" + card, "150", "正常" }, new[] { Value(page, "t2"), Value(page, "t3"), Value(page, "t4"), Inner(page, "Label2"), Inner(page, "Label1") });
            // This postback is sent from the page the search returned, so only the radio choice
            // and the report-lost button need to be posted.
            page = site.PostBack("JT_CardLoss.aspx", page, new Dictionary<string, string> { { "RadioButtonList1", "是" }, { "Button1", "挂失" } });
            Assert.Contains("alert('挂失成功！')", page);

            page = site.Get("JT_CardPaySelect.aspx");
            var rows = Regex.Matches(page, "<td>" + card + "</td><td>([^<]*)</td><td>([^<]*)</td><td>" + oper + "</td>").Cast<Match>();
            // Each operation gives one log row with its amount, and the loss row carries the
            // balance of 150. The rows are sorted because the log's order is by date.
            Assert.Equal(new[] { "充值 50.00", "挂失 150.00", "登记 100.00" }, rows.Select(m => m.Groups[1].Value + " " + m.Groups[2].Value).OrderBy(a => a));
            // A past month-long range holds none of this card's rows, so the page must apply the
            // date filter.
            page = site.PostBack("JT_CardPaySelect.aspx", page, new Dictionary<string, string> { { "t1", "2000-01-01" }, { "t2", "2000-01-31" }, { "Button1", "查询" } });
            Assert.DoesNotContain("<td>" + card + "</td>", page);
        }

        [Fact]
        public void CheckTellsASoldTicketFromAnUnsoldOne()
        {
            TestSupport.Login(TestSupport.Admin);
            string show = TestSupport.Unique("S");
            string barcode = TestSupport.Unique("B");
            // The seat row is written directly with Operation "0", so Ticket_Sale has a seat to
            // sell under the given barcode.
            DAL.DbHelper.GetAccess.D_SubAreaProcs.InsertOnSubmit(new Model.D_SubAreaProc
            {
                ThCode = "1001", TitleCode = show, AreaCode = "A1", Sixid = "1", Operation = "0", Visible = "1", Price = 80m, Ticketname = "甲票", Row = "1", Cow = "1"
            });
            DAL.DbHelper.GetAccess.SubmitChanges();
            var sale = new Model.SaleParm { ThCode = "1001", TitleCode = show, AreaCode = "A1", Sixid = "1", SumAmt = 80m, Zhekou = "10", SaleModel = "普通销售", PayModel = "1", ICCode = "1", TaoCode = "", UnitCode = "", UserName = "", UserTel = "", UserAddress = "" };
            Assert.True(BLL.H_TicketBal.Ticket_Sale(sale, TestSupport.Admin, "127.0.0.1", barcode, "", TestSupport.Unique("F")));

            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string page = site.Get("JT_CheckManager.aspx");
            string sold = site.PostBack("JT_CheckManager.aspx", page, new Dictionary<string, string> { { "TextBox1", barcode }, { "BtnSelete", "检票" } });
            Assert.Contains("条形码：" + barcode + "。", sold);
            Assert.Contains("状态：检票通过！", sold);
            // A barcode that no ticket carries must be reported as unsold in Label1.
            string unsold = site.PostBack("JT_CheckManager.aspx", page, new Dictionary<string, string> { { "TextBox1", barcode + "X" }, { "BtnSelete", "检票" } });
            Assert.Equal("此票未售！", Inner(unsold, "Label1"));
        }

        [Fact]
        public void SystemTitleAndCopyrightAreEdited()
        {
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string page = site.Get("JT_SystemInfo.aspx");
            string title = Value(page, "txttitle"), copy = Value(page, "txtcopy");
            string mark = TestSupport.Unique("");
            try
            {
                site.PostBack("JT_SystemInfo.aspx", page, new Dictionary<string, string> { { "txttitle", title + mark }, { "txtcopy", copy + mark }, { "btnModify", "修改" } });
                page = site.Get("JT_SystemInfo.aspx");
                Assert.Equal(new[] { title + mark, copy + mark }, new[] { Value(page, "txttitle"), Value(page, "txtcopy") });
            }
            finally
            {
                // page is the reloaded page, or the original page if an earlier step threw, so the
                // restore always has a form state to post from.
                site.PostBack("JT_SystemInfo.aspx", page, new Dictionary<string, string> { { "txttitle", title }, { "txtcopy", copy }, { "btnModify", "修改" } });
            }
        }

        [Fact]
        public void FormShellsHandTheirKeysToTheScriptAndReportsAreChosen()
        {
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            // Each form shell writes its query keys into script variables; the company form opened
            // without a query gets Flag Add and an empty ID.
            Assert.Contains("var Flag='Edit';var ID='O1';", site.Get("JT_OperAdd.aspx?Flag=Edit&ID=O1"));
            Assert.Contains("var Flag='Edit';var ID='1001';", site.Get("JT_TheaterAdd.aspx?Flag=Edit&ID=1001&Com=C1"));
            Assert.Contains("var Flag='Add';var ID=''", site.Get("JT_CompanyAdd.aspx"));
            string page = site.Get("jt_titleadd.aspx?TitleCode=S1");
            Assert.Contains("var TitleCode='S1';", page);
            Assert.Equal("S1", Value(page, "titlecode"));
            // Equal on the sequence means the report chooser must offer exactly these three links,
            // in this order.
            Assert.Equal(new[] { "JT_SaleStatReport.aspx", "JT_ReportHz.aspx", "JT_ReportMx.aspx" }, Regex.Matches(site.Get("JT_ReportSelect.aspx"), "<a href=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("<title>结算报表</title>", site.Get("JT_ReportJs.aspx"));
        }

        [Fact]
        public void GatedPageRefusesAnOperatorWithoutItsRight()
        {
            TestSupport.Login(TestSupport.Admin);
            // This operator is created with the single extra argument 3005 and is expected to open
            // the check page but be refused the system page.
            string oper = TestSupport.NewOper('3', "1001", "", "3005");
            var site = SiteClient.LoginAs(oper, "888888");
            Assert.Contains("name=\"BtnSelete\"", site.Get("JT_CheckManager.aspx"));
            string page = site.Get("JT_SystemInfo.aspx");
            Assert.Contains("权限过界", page);
            // The refusal page must not contain the system form, only the refusal text.
            Assert.DoesNotContain("txttitle", page);
        }
    }
}
