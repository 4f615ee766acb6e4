/*
 * Exercises the ticket sale, booking, printing, return and report pages of theatre 1001 against
 * one show per run. Show creates that show and caches it in static fields, on a shared 12-seat
 * area that is found by name or created once. Tests sell or book seats through the same handlers
 * the sale screen uses, then read the resulting pages with regular expressions. Seat states and
 * ticket rows are checked through the data layer after TestSupport.Login. The tests that sell or
 * book each use their own seat numbers, so one test's sale doesn't change another's seats. Fields
 * and ControlInRow build the postbacks that tick grid checkboxes or click grid image buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>The sale, order, print, return and report pages over HTTP, signed in as the administrator
    /// (theatre 1001, which the pages and handlers take from the operator).</summary>
    public class PageTestsB
    {
        const string Th = "1001";
        const string AreaName = "测试池座B";
        /// <summary>
        /// The first Show call fills area and runShow, and every later call in the process reuses
        /// them.
        /// </summary>
        static string area, runShow;

        /// <summary>The show of this run: theatre 1001, starting tomorrow, with the seats of a 12-seat area (4 a row, 甲票 80,
        /// seat 3 is row A seat 8) that all runs share. Each test takes its own seats.</summary>
        static string Show()
        {
            // Login runs even when the cached show is returned, so Show leaves every caller signed
            // in the same way.
            TestSupport.Login(TestSupport.Admin);
            if (runShow != null)
                return runShow;
            // The area is looked up by name, so later runs reuse the seats made by the first run
            // instead of adding another area.
            Model.D_Area existing = BLL.D_Area.GetList(Th).FirstOrDefault(a => a.AreaName == AreaName);
            area = existing == null ? TestSupport.Unique("") : existing.AreaCode; // numeric, as D_Area.GetID reads area codes
            if (existing == null)
            {
                BLL.D_Area.Add(new Model.D_Area { AreaCode = area, AreaName = AreaName, ThCode = Th, ThName = "示例剧院", x = "0", y = "0", ex = "4", ey = "3" });
                // Creates seats 1 to 12, passing 4 and 3 as the layout, which matches the area's
                // ex and ey.
                for (int i = 1; i <= 12; i++)
                    BLL.D_SubArea.SeatCreate(i.ToString(), "4", "3", area, AreaName, Th, area);
                // Relabels seat 3 as row A seat 8, so the pages show one seat whose labels differ
                // from its position; seat 1 keeps row 1 seat 1.
                BLL.D_SetSubArea.updateRow(area, "3", "A");
                BLL.D_SetSubArea.updateCow(area, "3", "8");
                // One price object is reused with only SixID changed, which gives each of the 12
                // seats the price 80 and the ticket name 甲票.
                var price = new Model.D_SubAreaPrice { SubCode = area, Color = "#ff0000", Price = "80", Ticketname = "甲票" };
                for (int i = 1; i <= 12; i++)
                {
                    price.SixID = i.ToString();
                    BLL.D_SubAreaPrice.updateSubArea(price);
                }
            }
            string code = TestSupport.Unique("S");
            // The show starts tomorrow at 19:00 and ends two hours later. Its category 话剧 is what
            // the operator sales report test filters on.
            DateTime begin = DateTime.Today.AddDays(1).AddHours(19);
            BLL.D_TitleInfo.Add(new Model.D_TitleInfo { StitleCode = code, Stitlename = "演出" + code, Stitlesort = "话剧", Begindate = begin, EndDate = begin.AddHours(2), ThCode = Th, IsWeb = 0, note = "0" });
            BLL.D_SubAreaProc.AddProc(code, Th);
            // The code is cached only after the whole setup has run, so if setup throws, the next
            // test tries it again.
            return runShow = code;
        }

        /// <summary>Sells seats through SaleTicket.ashx as the sale screen does; returns the barcodes of the print SQL.</summary>
        static List<string> Sell(SiteClient site, string show, params string[] seats)
        {
            // Seats "6" and "7" become "G6|G7|", the form the sale screen sends, and the string is
            // escaped because of the bars.
            string sixids = string.Concat(seats.Select(s => "G" + s + "|"));
            string answer = site.Get("SaleTicket.ashx?Sixid=" + Uri.EscapeDataString(sixids) + "&Zhekou=10&SaleModel=1&UserName=&UserTel=&UserAddress=&UnitCode=&IsSend=0&PayModel=1&TaoCode=&SumAmt=0&ICCode=1&TitleCode=" + show + "&AreaCode=" + area + "&Msg=");
            // The handler answers with print SQL. Each barcode appears in a barcode like '...'
            // clause and is taken in the order the SQL lists it.
            var barcodes = Regex.Matches(answer, "barcode like '([^']*)'").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            // If any seat didn't produce a barcode, for example a seat that was already sold, the
            // assert fails and shows the whole answer.
            Assert.True(barcodes.Count == seats.Length, answer);
            return barcodes;
        }

        /// <summary>The sale's order code (flag) of a ticket.</summary>
        static string FlagOf(string show, string barcode)
        {
            TestSupport.Login(TestSupport.Admin);
            // Single fails if the barcode is missing or matches more than one ticket of the show.
            return DAL.H_TicketBal.GetSeachr(show, barcode).Single().flag;
        }

        static Dictionary<string, string> Fields(params string[] pairs)
        {
            var d = new Dictionary<string, string>();
            // Pairs run key, value, key, value. A later duplicate key overwrites the earlier one,
            // and an odd count throws on the last key.
            for (int i = 0; i < pairs.Length; i += 2)
                d[pairs[i]] = pairs[i + 1];
            return d;
        }

        /// <summary>The name of the named control in the grid row that shows text.</summary>
        static string ControlInRow(string page, string text, string control)
        {
            // Singleline lets a row span lines, and the lazy .*? stops at the first </tr>, so each
            // match is one row. First throws if no row has a cell with exactly this text.
            Match row = Regex.Matches(page, "<tr[^>]*>.*?</tr>", RegexOptions.Singleline).Cast<Match>().First(r => r.Value.Contains(">" + text + "<"));
            // Returns the full posted name ending in $control, or the empty string if that row has
            // no such control.
            return Regex.Match(row.Value, "name=\"([^\"]*\\$" + control + ")\"").Groups[1].Value;
        }

        static string SeatState(string show, string seat)
        {
            TestSupport.Login(TestSupport.Admin);
            // The tests below expect Operation "0" for a free seat, "1" for a sold one and "4" for
            // a booked one.
            return BLL.D_SubAreaProc.SeatListGet(show, area, Th).Single(a => a.Sixid == seat).Operation;
        }

        [Fact]
        public void CheckListShowsTheChosenSeatsOrTheBundle()
        {
            string show = Show();
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            // The page reads the chosen seats from the SeatCode cookie, which here holds G3|G1|
            // percent-encoded.
            site.Cookies.Add(new Uri(TestSupport.BaseUrl), new Cookie("SeatCode", "G3%7CG1%7C"));
            string page = site.Get("S_CheckList.aspx?thCode=" + Th + "&titlecode=" + show + "&subcode=" + area + "&flag=0");
            var rows = Regex.Matches(page, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>().Skip(1)
                .Select(r => string.Join(",", Regex.Matches(r.Value, "<span\\s*>([^<]*)</span>").Cast<Match>().Select(c => c.Groups[1].Value.Trim()))).ToList();
            // Seat 1 is listed before seat 3 even though the cookie names G3 first, and seat 3
            // shows the A and 8 labels that Show gave it. Rows are numbered from 1 after the
            // skipped header row.
            Assert.Equal(new[] { "1,甲票,80.00,1,1,1,,10.0", "2,甲票,80.00,1,A,8,,10.0" }, rows);

            TestSupport.Login(TestSupport.Admin);
            string tao = DAL.D_TaoTab.GetIndex();
            DAL.D_TaoTab.Add(new Model.D_TaoTab { concertcode = show, status = 1, TaoCode = tao, TaoName = "双人套票", TaoPortfolio = "甲票|甲票", TaoPrice = 150m, ThCode = Th });
            // With flag=1 the bundle is shown instead of seats. TaoCount carries a double quote to
            // check that it is echoed HTML-encoded.
            page = site.Get("S_CheckList.aspx?thCode=" + Th + "&titlecode=" + show + "&subcode=" + area + "&flag=1&TaoCode=" + tao + "&TaoCount=" + Uri.EscapeDataString("1\"2"));
            Assert.Contains("<span >双人套票</span>", page);
            Assert.Contains("<span >150.00</span>", page);
            Assert.Contains("<span >&nbsp;1&quot;2</span>", page);
        }

        [Fact]
        public void BookedOrderIsFoundCollectedForPrintingOrCancelled()
        {
            string show = Show();
            string tel = TestSupport.Unique("T");
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            foreach (string seat in new[] { "1", "2", "12" })
                Assert.Equal("预订成功！", site.Get("TicketOrderHandler.ashx?ThCode=" + Th + "&SubCode=" + area + "&TitleCode=" + show + "&SeatList=G" + seat + "%7C&UserTxt=" + Uri.EscapeDataString("张三") + "&UserTel=" + tel + "&UserAddress=&UserUnit="));
            // A booked seat stays in state 4 until it is collected or cancelled.
            Assert.Equal("4", SeatState(show, "1"));

            string page = site.Get("S_OrderTicket.aspx");
            // Searching by the unique phone limits the grid to this test's three orders, whose
            // codes are 17 digits.
            page = site.PostBack("S_OrderTicket.aspx", page, Fields("TextBox3", tel, "DropDownList1", show, "BtnSelect", "查询"));
            var orders = Regex.Matches(page, "<td>(\\d{17})</td><td>张三</td><td>" + tel + "</td>").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.Equal(3, orders.Count);

            // Collect the first two orders at once: their tickets are sold and their print SQL goes to sqltxt.
            page = site.PostBack("S_OrderTicket.aspx", page, Fields("TextBox3", tel, "DropDownList1", show, ControlInRow(page, orders[0], "CheckBox1"), "on",
                ControlInRow(page, orders[1], "CheckBox1"), "on", "Button2", "取票"));
            Assert.Contains("操作成功！", page);
            // The print SQL sits HTML-encoded in the value of the sqltxt input, so it is decoded
            // before being searched.
            string sqltxt = WebUtility.HtmlDecode(Regex.Match(page, "<input[^>]*id=\"sqltxt\"[^>]*value=\"([^\"]*)\"").Groups[1].Value);
            Assert.Contains("where Flag like '" + orders[0] + "' and  TitleCode like '" + show + "' and ThCode like '" + Th + "'", sqltxt);
            Assert.Contains("where Flag like '" + orders[1] + "'", sqltxt);
            // Each collected ticket gets one barCode clause: two orders of one seat each give two.
            Assert.Equal(2, Regex.Matches(sqltxt, "barCode ='").Count);
            // Only the part of the page from the dg1 grid on is searched, because sqltxt still
            // contains the collected codes.
            Assert.DoesNotContain(orders[0], page.Substring(page.IndexOf("id=\"dg1\"")));
            Assert.DoesNotContain(orders[1], page.Substring(page.IndexOf("id=\"dg1\"")));

            // Cancel the third order: its seat is free again.
            string cancel = ControlInRow(page, orders[2], "ImageButton1");
            // An image button posts its click point as name.x and name.y, and any coordinates will
            // do.
            page = site.PostBack("S_OrderTicket.aspx", page, Fields("TextBox3", tel, "DropDownList1", show, cancel + ".x", "1", cancel + ".y", "1"));
            Assert.Contains("操作成功！", page);
            Assert.DoesNotContain(">" + orders[2] + "<", page);
            // The collected seats 1 and 2 are sold (1), and the cancelled seat 12 is free again
            // (0).
            Assert.Equal(new[] { "1", "1", "0" }, new[] { SeatState(show, "1"), SeatState(show, "2"), SeatState(show, "12") });
        }

        [Fact]
        public void OrderAndReservationDetailDialogsListTheirSeats()
        {
            string show = Show();
            string tel = TestSupport.Unique("T"), booker = TestSupport.Unique("R");
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            // Seats 3 and 4 go into one order through the order handler, and seat 5 into a
            // reservation through the book handler.
            Assert.Equal("预订成功！", site.Get("TicketOrderHandler.ashx?ThCode=" + Th + "&SubCode=" + area + "&TitleCode=" + show + "&SeatList=G3%7CG4%7C&UserTxt=Li&UserTel=" + tel + "&UserAddress=&UserUnit="));
            Assert.Equal("预留成功！", site.Get("TicketBookHandler.ashx?ThCode=" + Th + "&SubCode=" + area + "&TitleCode=" + show + "&SeatList=G5%7C&UserTxt=Wang&UserTel=" + booker + "&UserAddress=&UserUnit="));
            TestSupport.Login(TestSupport.Admin);
            string order = DAL.DbHelper.GetAccess.H_OrderBals.First(a => a.usertel == tel).ordercode;
            string booking = DAL.DbHelper.GetAccess.H_BookBals.First(a => a.usertel == booker).Ordercode;

            // usertext Li"& checks that the name is echoed HTML-encoded in Label2.
            string page = site.Get("S_OrderList.aspx?Ordercode=" + order + "&usertel=" + tel + "&usertext=" + Uri.EscapeDataString("Li\"&"));
            Assert.Contains("<span id=\"Label2\">Li&quot;&amp;</span>", page);
            // Seat 3 shows as row A seat 8, and the count below checks that both seats of the
            // order are listed.
            Assert.Contains("<td>" + order + "</td><td>演出" + show + "</td><td>甲票</td><td>A</td><td>8</td><td>80.00</td>", page);
            Assert.Equal(2, Regex.Matches(page, "<td>" + order + "</td>").Count);

            page = site.Get("S_BookList.aspx?Ordercode=" + booking + "&usertel=" + booker + "&usertext=Wang");
            Assert.Contains("<span id=\"Label1\">" + booking + "</span>", page);
            // Seat 5 is row 2 seat 1: with 4 seats a row, 5 = 4 + 1.
            Assert.Contains("<td>" + booking + "</td><td>演出" + show + "</td><td>甲票</td><td>2</td><td>1</td><td>80.00</td>", page);
        }

        [Fact]
        public void SoldTicketsArePrintedListedAndAReprintIsRequested()
        {
            string show = Show();
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            var barcodes = Sell(site, show, "6", "7");
            string flag = FlagOf(show, barcodes[0]);

            // The sale's flag is the order code the print page takes.
            string print = site.Get("S_Print.aspx?ordercode=" + flag + "&TitleCode=" + show);
            // Line ends are normalised so the multi-line cell layout matches whatever newline
            // style the page uses.
            Assert.Contains("<td>" + barcodes[1] + "</td>\n            <td>演出" + show + "</td>", print.Replace("\r\n", "\n"));
            // Seat 7 prints as row 2 seat 3, because 7 = 4 + 3, at a price of 80.00.
            Assert.Contains("<td>2</td>\n            <td>3</td>\n            <td>甲票</td>\n            <td>80.00</td>", print.Replace("\r\n", "\n"));

            string list = site.Get("S_ReprintList.aspx?Ordercode=" + flag + "&Thcode=" + Th + "&TitleCode=" + show);
            // The matched barcodes are sorted and compared with the sale's list, so both tickets
            // of the order must be listed.
            Assert.Equal(barcodes, Regex.Matches(list, "<td>(" + string.Join("|", barcodes) + ")</td>").Cast<Match>().Select(m => m.Groups[1].Value).OrderBy(b => b));
            // A quote appended to the order code must be echoed HTML-encoded in Label1.
            Assert.Contains("<span id=\"Label1\">" + flag + "&quot;</span>", site.Get("S_ReprintList.aspx?Ordercode=" + flag + "%22&Thcode=" + Th + "&TitleCode=" + show));

            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string reprint = site.Get("S_RePrint.aspx?bdate=" + today + "&edate=" + today);
            // The reprint page totals the order: 2 tickets at 80 give 160.00. Its apply link calls
            // IsExt with the flag and the show.
            Assert.Contains("<td>" + flag + "</td><td>" + show + "</td><td>演出" + show + "</td><td>2</td><td>160.00</td>", reprint);
            Assert.Contains("href=\"javascript:IsExt('" + flag + "','" + show + "');\">申请审核</a>", reprint);
            Assert.Equal("已提交审核!", site.Get("RegRprint.ashx?Flag=" + flag + "&StitleCode=" + show));
            reprint = site.Get("S_RePrint.aspx?bdate=" + today + "&edate=" + today);
            // After the request, the order's row shows the waiting-for-review state.
            Assert.Matches("<td>" + flag + "</td>.*?<td>1</td><td><font color=Green>等待审核</font></td>", reprint);
        }

        [Fact]
        public void TicketTemplateIsUploadedAndDownloaded()
        {
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string page = site.Get("JT_TicketDesinge.aspx");
            string template = "<?xml version=\"1.0\"?><TfrxReport Name=\"" + TestSupport.Unique("R") + "\"/>";
            // The upload is built by hand as multipart, and the page's hidden fields are copied in
            // so the post carries the page's state.
            var form = new MultipartFormDataContent();
            foreach (var field in SiteClient.HiddenFields(page))
                form.Add(new StringContent(field.Value), field.Key);
            form.Add(new StringContent("上传"), "btup");
            form.Add(new ByteArrayContent(Encoding.UTF8.GetBytes(template)), "FileUpload1", "ticket.fr3");
            var upload = new HttpClient(new HttpClientHandler { CookieContainer = site.Cookies }).PostAsync(TestSupport.BaseUrl + "JT_TicketDesinge.aspx", form).Result;
            page = upload.Content.ReadAsStringAsync().Result;
            Assert.Contains("上传成功！", page);

            string file = site.PostBack("JT_TicketDesinge.aspx", page, Fields("xz", "下载"));
            // The download is named Barcode.fr3 even though the upload was called ticket.fr3, and
            // its body must be the uploaded text unchanged.
            Assert.Equal("Barcode.fr3", site.Response.Content.Headers.ContentDisposition.FileName);
            Assert.Equal(template, file);
        }

        [Fact]
        public void ReturnIsAppliedForAndTheClickedOneApproved()
        {
            string show = Show();
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            var barcodes = Sell(site, show, "8", "9");

            string page = site.Get("S_ReturnTicket.aspx");
            foreach (string barcode in barcodes)
            {
                // Each ticket is first found by barcode, and the apply postback is sent from the
                // page that search returned.
                page = site.PostBack("S_ReturnTicket.aspx", page, Fields("DropDownList1", show, "t5", barcode, "Button2", "按条形码查询"));
                Assert.Contains("<td>" + barcode + "</td><td>" + show + "</td>", page);
                page = site.PostBack("S_ReturnTicket.aspx", page, Fields("DropDownList1", show, "t5", barcode, "Button3", "申请退票"));
                Assert.Contains("alert('退票申请操作成功!');location.href='S_ReturnTicket.aspx';", page);
            }
            // A second application for the same ticket must be refused with the already-applied
            // message.
            page = site.PostBack("S_ReturnTicket.aspx", page, Fields("DropDownList1", show, "t5", barcodes[1], "Button3", "申请退票"));
            Assert.Contains("此票已提交退票申请！", page);

            // Approve the lower of the two rows: that ticket is refunded, the other stays under review.
            page = site.Get("JT_ReturnManager.aspx?S=1");
            // Sorts the two barcodes by where they appear in the review list, so listed[1] is the
            // lower row.
            var listed = barcodes.OrderBy(b => page.IndexOf("<td>" + b + "</td>")).ToList();
            Assert.Matches("<td>" + listed[1] + "</td><td>" + show + "</td>.*?<td>审核中</td>", page);
            string approve = ControlInRow(page, listed[1], "ImageButton1");
            page = site.PostBack("JT_ReturnManager.aspx?S=1", page, Fields(approve + ".x", "1", approve + ".y", "1"));
            Assert.Contains("退票审核通过操作成功!", page);
            Assert.Matches("<td>" + listed[1] + "</td><td>" + show + "</td>.*?<td>已审核通过</td>", site.Get("JT_ReturnManager.aspx?S=2"));
            Assert.Contains("<td>" + listed[0] + "</td>", site.Get("JT_ReturnManager.aspx?S=1"));
            TestSupport.Login(TestSupport.Admin);
            // After approval the ticket record is gone, while S_ReturnTicket still lists its
            // barcode.
            Assert.Empty(DAL.H_TicketBal.GetSeachr(show, listed[1]));
            Assert.Contains("<td>" + listed[1] + "</td>", site.Get("S_ReturnTicket.aspx"));
        }

        [Fact]
        public void SystemRefundsATicketDirectly()
        {
            string show = Show();
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string barcode = Sell(site, show, "10").Single();

            // A date change lists the shows of the theatre chosen; a date that isn't one is told, not run.
            TestSupport.Login(TestSupport.Admin);
            string other = TestSupport.NewTheatre(""), otherShow = TestSupport.Unique("S");
            BLL.D_TitleInfo.Add(new Model.D_TitleInfo { StitleCode = otherShow, Stitlename = "演出" + otherShow, Begindate = DateTime.Today.AddDays(1), EndDate = DateTime.Today.AddDays(2), ThCode = other, IsWeb = 0, note = "0" });
            string page = site.Get("JT_SystemReturn.aspx");
            string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
            // The last argument names the date box as the postback source, as its change event
            // would. Choosing another theatre must fill the show list with that theatre's show.
            page = site.PostBack("JT_SystemReturn.aspx", page, Fields("DropDownList2", other, "txtBeginTime", yesterday), "txtBeginTime");
            Assert.Contains("<option value=\"" + otherShow + "\">", page);
            // A date that doesn't parse must give an alert instead of a reload.
            page = site.PostBack("JT_SystemReturn.aspx", page, Fields("DropDownList2", Th, "txtBeginTime", "昨天"), "txtBeginTime");
            Assert.Contains("alert('日期格式不正确！')", page);
            // Going back to theatre 1001 with a valid date puts this run's show back in the show
            // list for the search that follows.
            page = site.PostBack("JT_SystemReturn.aspx", page, Fields("DropDownList2", Th, "txtBeginTime", yesterday), "txtBeginTime");
            page = site.PostBack("JT_SystemReturn.aspx", page, Fields("DropDownList1", show, "t5", barcode, "Button2", "按条形码查询"));
            Assert.Contains("<td>" + barcode + "</td><td>" + show + "</td>", page);
            // The refund is posted from the search-result page, so the ticket that was found is
            // the one refunded.
            page = site.PostBack("JT_SystemReturn.aspx", page, Fields("DropDownList1", show, "Button3", "退票"));
            Assert.Contains("退票操作成功！", page);
            // A direct refund frees the seat at once, removes the ticket record, and lists the
            // barcode in the dg2 grid.
            Assert.Equal("0", SeatState(show, "10"));
            TestSupport.Login(TestSupport.Admin);
            Assert.Empty(DAL.H_TicketBal.GetSeachr(show, barcode));
            Assert.Contains("<td>" + barcode + "</td>", page.Substring(page.IndexOf("id=\"dg2\"")));
        }

        [Fact]
        public void ReportsShowTheirFileAndParametersInTheViewer()
        {
            string show = Show();
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string page = site.Get("JT_SaleStatReport.aspx");
            page = site.PostBack("JT_SaleStatReport.aspx", page, Fields("TextBox1", "2020-01-01", "TextBox2", "2020-01-31", "Button1", "查询"));
            // The viewer prints the report file and each parameter as table rows. The theatre goes
            // in @Par3, and @Par4 stays empty when no show is chosen.
            Assert.Contains("<tr><th>Report</th><td>Reprot1.rpt</td></tr><tr><th>@Par1</th><td>2020-01-01</td></tr><tr><th>@Par2</th><td>2020-01-31</td></tr><tr><th>@Par3</th><td>" + Th + "</td></tr><tr><th>@Par4</th><td></td></tr><tr><th>@Leve</th><td>0</td></tr><tr><th>@Model</th><td>R1</td></tr>", page);

            string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), today = DateTime.Today.ToString("yyyy-MM-dd");
            foreach (string report in new[] { "JT_ReportHz", "JT_ReportMx" })
            {
                page = site.Get(report + ".aspx");
                // Changing the start date posts back first, and the show is chosen in the next
                // postback.
                page = site.PostBack(report + ".aspx", page, Fields("TextBox1", yesterday), "TextBox1");
                page = site.PostBack(report + ".aspx", page, Fields("DropDownList1", show, "Button1", "查询"));
                Assert.Contains("<tr><th>@Par4</th><td>" + show + "</td></tr>", page);
                Assert.Contains("<tr><th>@Title</th><td>演出" + show + "</td></tr>", page);
                // The summary report sends an empty @Par1, while the detail report sends the range
                // from yesterday to today.
                if (report == "JT_ReportHz")
                    Assert.Contains("<tr><th>Report</th><td>Reprot2.rpt</td></tr><tr><th>@Par1</th><td></td></tr>", page);
                else
                    Assert.Contains("<tr><th>Report</th><td>Reprot3.rpt</td></tr><tr><th>@Par1</th><td>" + yesterday + "</td></tr><tr><th>@Par2</th><td>" + today + "</td></tr>", page);
                Assert.Contains("<tr><th>@Model</th><td>" + (report == "JT_ReportHz" ? "R2" : "R3") + "</td></tr>", page);
            }
        }

        [Fact]
        public void SellerListsOwnSalesOfADateRange()
        {
            string show = Show();
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string barcode = Sell(site, show, "11").Single();
            string page = site.Get("JT_SaleProc.aspx");
            // Opened without a query, the page lists today's sales, so the new ticket is there; a
            // past range must leave it out.
            Assert.Contains("<td>" + barcode + "</td>", page);
            page = site.PostBack("JT_SaleProc.aspx", page, Fields("txtBegin", "2020-01-01", "txtEnd", "2020-01-31", "Button1", "查询"));
            Assert.DoesNotContain("<td>" + barcode + "</td>", page);
        }

        [Fact]
        public void OperatorSalesReportListsShowsByCategoryAndSendsTheChosenOnes()
        {
            string show = Show();
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            string page = site.Get("Sale_N_OperSaleReport.aspx");
            Assert.Contains("value='" + show + "'", page);
            // The run's show is a 话剧, so filtering on 音乐会 hides it and filtering on 话剧 lists it
            // with its category.
            page = site.PostBack("Sale_N_OperSaleReport.aspx", page, Fields("DropDownList1", "音乐会", "Button1", "查询"));
            Assert.DoesNotContain("value='" + show + "'", page);
            page = site.PostBack("Sale_N_OperSaleReport.aspx", page, Fields("DropDownList1", "话剧", "Button1", "查询"));
            Assert.Contains("<td>" + show + "</td><td>演出" + show + "</td><td>话剧</td>", page);

            page = site.PostBack("Sale_N_OperSaleReport.aspx", page, Fields("TextBox3", "2020-01-01", "TextBox4", "2020-01-31", "YX_CH", show, "Button3", "统计"));
            // Statistics redirects to S_SaleReport with the dates and the chosen show in the
            // query, and the report gets the signed-in operator as @Par3.
            Assert.Equal("/S_SaleReport.aspx?Bdate=2020-01-01&Edate=2020-01-31&StitleCode=" + show, site.Url.PathAndQuery);
            Assert.Contains("<tr><th>Report</th><td>Reprot4.rpt</td></tr><tr><th>@Par1</th><td>2020-01-01</td></tr><tr><th>@Par2</th><td>2020-01-31</td></tr><tr><th>@Par3</th><td>"
                + TestSupport.Admin + "</td></tr><tr><th>@Par4</th><td>" + show + "</td></tr><tr><th>@Leve</th><td>0</td></tr><tr><th>@Model</th><td>R4</td></tr>", page);
        }
    }
}
