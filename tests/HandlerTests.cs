/*
 * Integration tests that drive the site's .ashx handlers over HTTP and check their plain-text,
 * JSON and HTML answers. A single SaleShow, built once as the xUnit class fixture, draws a seat
 * area, adds a title in it and creates that title's seats. Every fact then shares that show's
 * seats, so seat states left by one fact are still there for the others. Each fact gets its own
 * signed-in SiteClient. Where a test needs data that no handler writes, it logs in and calls the
 * BLL/DAL classes in-process.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>A show of the admin's theatre (or of the given one) on sale: a 4 x 3 seat area drawn through the seat-drawing handlers
    /// (seats 1-8 成人票 100, 9-11 儿童票 50, seat 12 hidden), a title in it and the title's seats (P_TitleSeat).</summary>
    public class SaleShow
    {
        /// <summary>
        /// Theatre code the area and title belong to; SeatMap and Book send it as ThCode.
        /// </summary>
        public readonly string ThCode;
        /// <summary>
        /// Numeric area code chosen in DrawArea; it is both the subcode and the AreaCode of the
        /// drawn area.
        /// </summary>
        public readonly string AreaCode;
        /// <summary>
        /// Unique per fixture, so titles from earlier runs never match the codes the facts look
        /// for.
        /// </summary>
        public readonly string TitleCode;

        /// <summary>
        /// xUnit calls this constructor for the class fixture; null selects the admin's own
        /// theatre.
        /// </summary>
        public SaleShow() : this(null)
        {
        }

        internal SaleShow(string thCode)
        {
            // Each in-process BLL/DAL call in this file comes after a TestSupport.Login in the
            // same method.
            TestSupport.Login(TestSupport.Admin);
            ThCode = thCode ?? new BLL.D_OperInfo().GetModel(TestSupport.Admin).ThCode;
            // The area is drawn over HTTP with a separate signed-in client, not through the BLL.
            var site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            AreaCode = HandlerTests.DrawArea(site, ThCode);
            TitleCode = TestSupport.Unique("HT");
            // Logs in again after the HTTP calls and before the next in-process BLL calls.
            TestSupport.Login(TestSupport.Admin);
            // The show begins 80 years from now. That keeps it on sale, and ShowsForSaleAreListed
            // looks for it in a 79 to 81 year window.
            BLL.D_TitleInfo.Add(new Model.D_TitleInfo
            {
                StitleCode = TitleCode, Stitlename = "演出" + TitleCode, Steam = "剧团", Stitlesort = "话剧", TitleNum = "1",
                Begindate = DateTime.Now.AddYears(80), EndDate = DateTime.Now.AddYears(80).AddHours(2), ThCode = ThCode, note = "0", IsWeb = 0
            });
            // Runs after the area is priced and the title exists. The seats it creates are the
            // G-numbered seats that Sell, Book and SeatMap work on.
            BLL.D_SubAreaProc.AddProc(TitleCode, ThCode);
        }
    }

    /// <summary>The handlers (X.ashx at the site root) over HTTP, signed in as the seeded administrator.</summary>
    public class HandlerTests : IClassFixture<SaleShow>
    {
        /// <summary>
        /// Shared by all facts; its seat states carry over from one fact to the next.
        /// </summary>
        private readonly SaleShow show;
        /// <summary>
        /// xUnit makes a new class instance per fact, so cookies added to this client (SeatCode,
        /// TicketName) stay within one fact.
        /// </summary>
        private readonly SiteClient site;

        public HandlerTests(SaleShow show)
        {
            this.show = show;
            site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
        }

        /// <summary>Draws a new 4 x 3 area through DrawSeateHandler, prices seats through DrawPriceColor and hides seat 12.</summary>
        public static string DrawArea(SiteClient site, string thCode)
        {
            string area = TestSupport.Unique("1"); // numeric, as D_Area.GetID expects of area codes
            // ex=4 by ey=3 gives 12 seats numbered 1 to 12 row by row. Seat 5 therefore opens the
            // second row.
            site.Get("DrawSeateHandler.ashx?ex=4&ey=3&subcode=" + area + "&subname=" + Q("一楼" + area) + "&thcode=" + thCode + "&AreaCode=" + area);
            // Seat lists are pipe-separated, with a trailing pipe after the last seat.
            site.Get("DrawPriceColor.ashx?Name=" + Q("成人票") + "&Price=100&Color=" + Q("#ff0000") + "&SubCode=" + area + "&SeatList=" + Q("1|2|3|4|5|6|7|8|"));
            site.Get("DrawPriceColor.ashx?Name=" + Q("儿童票") + "&Price=50&Color=" + Q("#0000ff") + "&SubCode=" + area + "&SeatList=" + Q("9|10|11|"));
            site.Get("DrawHide.ashx?SubCode=" + area + "&SeatList=" + Q("12|"));
            return area;
        }

        private static string Q(string value)
        {
            // Percent-encodes Chinese text, '|', '#' and '"'. Unescaped, '#' would end the URL at
            // a fragment and the colour would be lost.
            return Uri.EscapeDataString(value);
        }

        /// <summary>The markup of one seat of a map (from its div up to the next seat).</summary>
        private static string Seat(string map, string id)
        {
            // The sale map (GetSeatList) writes two spaces before id, and the drawing map
            // (DrawGetHandler) writes one. The closing quote in the search stops id "1" from
            // matching "12".
            int start = map.IndexOf("<div  id=\"" + id + "\"", StringComparison.Ordinal);
            if (start < 0) start = map.IndexOf("<div id=\"" + id + "\"", StringComparison.Ordinal);
            Assert.True(start >= 0, "no seat " + id + " in " + map);
            // Starts searching 5 characters in, past this seat's own "<div". The slice ends at the
            // next "<div" whatever it opens; with no later div it runs to the end of the map.
            int end = map.IndexOf("<div", start + 5, StringComparison.Ordinal);
            return end < 0 ? map.Substring(start) : map.Substring(start, end - start);
        }

        private string Sell(string seats, string userName, string userTel)
        {
            // Discount, sale and pay modes and SumAmt=100 stay fixed whatever the seats are. Seat
            // ids carry a G prefix, e.g. "G1|G2|". The answer is one print query per seat, joined
            // by '|'. It is "" when the seats are already sold and "2" when the list is empty.
            return site.Get("SaleTicket.ashx?Sixid=" + Q(seats) + "&Zhekou=10&SaleModel=1&UserName=" + Q(userName) + "&UserTel=" + Q(userTel)
                + "&UserAddress=" + Q("地址") + "&UnitCode=&IsSend=0&PayModel=1&TaoCode=&SumAmt=100&ICCode=1&TitleCode=" + show.TitleCode
                + "&AreaCode=" + show.AreaCode + "&Msg=");
        }

        /// <summary>
        /// handler is TicketBookHandler (reserve) or TicketOrderHandler (book). Passing another
        /// SaleShow lets a fact start from untouched seats.
        /// </summary>
        private string Book(string handler, string seats, string userName, string userTel, SaleShow on = null)
        {
            on = on ?? show;
            return site.Get(handler + "?ThCode=" + on.ThCode + "&SubCode=" + on.AreaCode + "&TitleCode=" + on.TitleCode + "&SeatList=" + Q(seats)
                + "&UserTxt=" + Q(userName) + "&UserTel=" + Q(userTel) + "&UserAddress=" + Q("地址") + "&UserUnit=" + Q("单位"));
        }

        private string SeatMap()
        {
            // Reads the sale-side seat map of the fixture's show. Its seat divs have ids "G" plus
            // the seat number.
            return site.Get("GetSeatList.ashx?SubCode=" + show.AreaCode + "&ThCode=" + show.ThCode + "&TitleCode=" + show.TitleCode + "&Size=13&Point=0&IsCow=1");
        }

        [Fact]
        public void SeatsAreDrawnHiddenPricedAndReadBack()
        {
            // Draws an area of its own, so the row, column and note edits and the redraw at the
            // end leave the fixture's area alone.
            string area = DrawArea(site, show.ThCode);
            Assert.Equal("True", site.Get("ExsitArea.ashx?SubCode=" + area));
            // Appending "x" gives a code that was never drawn.
            Assert.Equal("False", site.Get("ExsitArea.ashx?SubCode=" + area + "x"));
            site.Get("DrawRow.ashx?SubCode=" + area + "&SeatList=" + Q("1|2|") + "&Row=9");
            site.Get("DrawCow.ashx?SubCode=" + area + "&SeatList=" + Q("2|") + "&Cow=21");
            site.Get("DrawNote.ashx?SubCode=" + area + "&SeatList=" + Q("1|") + "&Note=" + Q("池座"));
            site.Get("DrawMsg.ashx?SubCode=" + area + "&SeatList=" + Q("1|") + "&Msg=" + Q("靠走道"));
            site.Get("DrawHide.ashx?SubCode=" + area + "&SeatList=" + Q("3|"));
            // Hides seat 3 and shows it again. It must then read back with its adult colour,
            // #ff0000.
            site.Get("DrawShow.ashx?SubCode=" + area + "&SeatList=" + Q("3|"));

            string map = site.Get("DrawGetHandler.ashx?SubCode=" + area + "&ThCode=" + show.ThCode + "&Cow=4");
            // All 12 seats appear in the drawing map, hidden seat 12 included (white, #ffffff).
            // The sale map instead leaves hidden seats out.
            Assert.Equal(12, Regex.Matches(map, "<div id=").Count);
            string one = Seat(map, "1"), two = Seat(map, "2"), three = Seat(map, "3"), nine = Seat(map, "9"), twelve = Seat(map, "12");
            Assert.Contains("background-color:#ff0000;", one);
            Assert.Contains("池座", one);
            Assert.Contains("靠走道", one);
            Assert.Contains("排号：</strong>9<br>", one);
            Assert.Contains("成人票", one);
            // The column number set by DrawCow is the seat's visible text.
            Assert.EndsWith(">21</div>", two);
            Assert.Contains("background-color:#ff0000;", three);
            Assert.Contains("background-color:#0000ff;", nine);
            Assert.Contains("儿童票", nine);
            Assert.Contains("background-color:#ffffff;", twelve);
            // the fourth seat of the first row ends it: seat 5 starts the second row
            Assert.Contains("top:19px;left:0px;", Seat(map, "5"));

            // drawing the area again starts a fresh grid
            site.Get("DrawSeateHandler.ashx?ex=2&ey=1&subcode=" + area + "&subname=x&thcode=" + show.ThCode + "&AreaCode=" + area);
            // Cow=2 matches the new 2-wide grid, as Cow=4 matched the first one.
            map = site.Get("DrawGetHandler.ashx?SubCode=" + area + "&ThCode=" + show.ThCode + "&Cow=2");
            Assert.Equal(2, Regex.Matches(map, "<div id=").Count);
            // The redraw removed seat 1's adult pricing, so it now has #ee845c instead of #ff0000.
            Assert.Contains("background-color:#ee845c;", Seat(map, "1"));
        }

        [Fact]
        public void ShowsForSaleAreListed()
        {
            // Both lists answer JSON; the fixture's show, which has not yet begun, is in each.
            Assert.Contains("\"StitleCode\":\"" + show.TitleCode + "\"", site.Get("TitleHandler.ashx"));
            Assert.Contains("\"StitleCode\":\"" + show.TitleCode + "\"", site.Get("TitleAllHandler.ashx"));
            // a show that has begun and not yet ended is listed too
            TestSupport.Login(TestSupport.Admin);
            string running = TestSupport.Unique("HR");
            // Began a day ago and ends in a week.
            BLL.D_TitleInfo.Add(new Model.D_TitleInfo { StitleCode = running, Stitlename = "在演", ThCode = show.ThCode, Begindate = DateTime.Now.AddDays(-1), EndDate = DateTime.Now.AddDays(7), note = "0", IsWeb = 0 });
            Assert.Contains("\"StitleCode\":\"" + running + "\"", site.Get("TitleAllHandler.ashx"));
            // The 79 to 81 year window holds the fixture show's begin date, 80 years ahead. The
            // 90-year window on the next line does not.
            string range = site.Get("TitleAllByHandler.ashx?Btime=" + DateTime.Now.AddYears(79).ToString("yyyy-MM-dd") + "&Etime=" + DateTime.Now.AddYears(81).ToString("yyyy-MM-dd"));
            Assert.Contains("\"StitleCode\":\"" + show.TitleCode + "\"", range);
            Assert.DoesNotContain("\"StitleCode\":\"" + show.TitleCode + "\"",
                site.Get("TitleAllByHandler.ashx?Btime=" + DateTime.Now.AddYears(90).ToString("yyyy-MM-dd") + "&Etime=" + DateTime.Now.AddYears(90).ToString("yyyy-MM-dd")));
            string model = site.Get("TitleGetModel.ashx?TitleCode=" + show.TitleCode);
            // Answers a JSON array holding the one title.
            Assert.StartsWith("[{", model);
            Assert.Contains("\"Stitlename\":\"演出" + show.TitleCode + "\"", model);
        }

        [Fact]
        public void TitleLockToggles()
        {
            TestSupport.Login(TestSupport.Admin);
            string code = TestSupport.Unique("HL");
            BLL.D_TitleInfo.Add(new Model.D_TitleInfo { StitleCode = code, Stitlename = "锁", ThCode = show.ThCode, note = "0", IsWeb = 0 });
            // Each call flips the title's lock and answers the new state: first 锁定, then 正常.
            Assert.Equal("锁定", site.Get("TitleSetStatu.ashx?TitleCode=" + code));
            Assert.Equal("正常", site.Get("TitleSetStatu.ashx?TitleCode=" + code));
        }

        [Fact]
        public void SeatMapMarksSoldReservedAndBookedSeats()
        {
            // Sells G8 and reserves G9. The reservation's name holds a double quote to test
            // escaping in the tooltip.
            Assert.StartsWith("select top 1", Sell("G8|", "散客", "139"));
            Assert.Equal("预留成功！", Book("TicketBookHandler.ashx", "G9|", "留座\"人", "13800000009"));
            Assert.Equal("预订成功！", Book("TicketOrderHandler.ashx", "G10|", "订座人", "13800000010"));
            // The cookie value is "G1|G2|" percent-encoded, which marks G1 and G2 as chosen in the
            // map.
            site.Cookies.Add(new Uri(TestSupport.BaseUrl), new Cookie("SeatCode", "G1%7CG2%7C"));

            string map = SeatMap();
            Assert.Equal(11, Regex.Matches(map, "<div  id=\"G").Count); // seat 12 is hidden
            // Seat markup carries its price as name and its ticket name as Msg.
            Assert.Contains("name=\"100.00\"  Msg=\"成人票\"", Seat(map, "G1"));
            Assert.Contains("background:#992c0a;", Seat(map, "G1")); // chosen (cookie)
            // G11 is one of the 儿童票 seats 9 to 11, priced in blue.
            Assert.Contains("background:#0000ff;", Seat(map, "G11"));
            Assert.Contains("未 售", Seat(map, "G11"));
            Assert.Contains("已 售", Seat(map, "G8"));
            Assert.Contains("预 留", Seat(map, "G9"));
            // the customer's name is text of the tooltip: its quote ends neither the script string nor the attribute
            Assert.Contains("姓名：留座&quot;人<br>电话：13800000009", Seat(map, "G9"));
            Assert.Contains("预 定", Seat(map, "G10"));
            Assert.Contains("姓名：订座人<br>电话：13800000010", Seat(map, "G10"));
            // With 4 seats per row, seat 5 is row (5-1)/4+1 = 2, seat (5-1)%4+1 = 1.
            Assert.Contains("2排1号", Seat(map, "G5"));
            // The seat's visible text is its number within the row.
            Assert.EndsWith(">1</div>\n", Seat(map, "G5"));
        }

        [Fact]
        public void TicketNamesOfTheShow()
        {
            string names = site.Get("GetTicketName.ashx?TitleCode=" + show.TitleCode + "&SubCode=" + show.AreaCode);
            // Eight adult seats and three child seats give just two distinct ticket names. Prices
            // are written with two decimals.
            Assert.Equal(2, Regex.Matches(names, "\"Ticketname\"").Count);
            Assert.Contains("{\"Ticketname\":\"成人票\",\"Price\":100.00,\"Color\":\"#ff0000\"}", names);
            Assert.Contains("{\"Ticketname\":\"儿童票\",\"Price\":50.00,\"Color\":\"#0000ff\"}", names);
        }

        [Fact]
        public void BundleIsDetected()
        {
            TestSupport.Login(TestSupport.Admin);
            // GetIndex supplies the code for the new bundle. The bundle is one 成人票 plus one 儿童票
            // for this title, priced 120.
            string tao = DAL.D_TaoTab.GetIndex();
            DAL.D_TaoTab.Add(new Model.D_TaoTab { TaoCode = tao, TaoName = "家庭套票", TaoPortfolio = "成人票|儿童票|", TaoPrice = 120, concertcode = show.TitleCode, status = 1, ThCode = show.ThCode });
            site.Cookies.Add(new Uri(TestSupport.BaseUrl), new Cookie("TicketName", "1"));

            // Two adults and two children match the bundle twice. The answer is the bundle code
            // and that count, joined by a comma.
            Assert.Equal(tao + ",2", site.Get("TaoCheckHandler.ashx?TitleCode=" + show.TitleCode + "&NameList=" + Q("成人票|儿童票|成人票|儿童票|")));
            Assert.Equal("false", site.Get("TaoCheckHandler.ashx?TitleCode=" + show.TitleCode + "&NameList=" + Q("成人票|")));
            // each type comes in whole bundles, but not as many of each
            Assert.Equal("false", site.Get("TaoCheckHandler.ashx?TitleCode=" + show.TitleCode + "&NameList=" + Q("成人票|成人票|儿童票|儿童票|儿童票|儿童票|")));
            // Appending "x" to the title code leaves no bundle for it.
            Assert.Equal("false", site.Get("TaoCheckHandler.ashx?TitleCode=" + show.TitleCode + "x&NameList=" + Q("成人票|儿童票|")));
        }

        [Fact]
        public void TwoSeatsAreSoldOnce()
        {
            string print = Sell("G1|G2|", "买票人", "13900000001");
            // One print query per sold seat.
            string[] jobs = print.Split('|');
            Assert.Equal(2, jobs.Length);
            Assert.StartsWith("select top 1 '条形码'=barcode", jobs[0]);
            // The G prefix is dropped: seat G1 is looked up as Sixid '1' of this title and
            // theatre.
            Assert.Contains("Sixid like '1' and  TitleCode like '" + show.TitleCode + "' and ThCode like '" + show.ThCode + "'", jobs[0]);
            Assert.Contains("Sixid like '2'", jobs[1]);

            // sold seats are not sold again: no print job
            Assert.Equal("", Sell("G1|G2|", "买票人", "13900000001"));
            // no seats
            Assert.Equal("2", Sell("", "买票人", "13900000001"));
        }

        [Fact]
        public void AnonymousSaleIsRefused()
        {
            // SaleTicket.ashx checks the sign-in itself (Web.config lets it answer)
            var anonymous = new SiteClient();
            // A fresh client that never signed in.
            string answer = anonymous.Get("SaleTicket.ashx?Sixid=G7|&Zhekou=10&SaleModel=1&UserName=&UserTel=&UserAddress=&UnitCode=&IsSend=0&PayModel=1&TaoCode=&SumAmt=0&ICCode=1&TitleCode="
                + show.TitleCode + "&AreaCode=" + show.AreaCode + "&Msg=");
            Assert.Equal("0", answer);
            // Read through the signed-in client: the refused sale left G7 unsold.
            Assert.Contains("未 售", Seat(SeatMap(), "G7"));
        }

        [Fact]
        public void SeatsAreReservedBookedAndCollected()
        {
            Assert.Equal("预留成功！", Book("TicketBookHandler.ashx", "G3|", "预留人", "13700000003"));
            // A second reservation of the same seat fails, and so does a second booking of G4
            // below.
            Assert.Equal("预留失败！", Book("TicketBookHandler.ashx", "G3|", "预留人", "13700000003"));
            Assert.Equal("预订成功！", Book("TicketOrderHandler.ashx", "G4|", "预订人", "13700000004"));
            Assert.Equal("预订失败！", Book("TicketOrderHandler.ashx", "G4|", "预订人", "13700000004"));
            // a list fails when any seat of it is taken, though its last seat is free
            var fresh = new SaleShow();
            // A second show with its own area and title, so its G1 to G3 start free.
            Assert.Equal("预留成功！", Book("TicketBookHandler.ashx", "G1|", "预留人", "13700000001", fresh));
            Assert.Equal("预留失败！", Book("TicketBookHandler.ashx", "G1|G2|", "预留人", "13700000001", fresh));
            Assert.Equal("预订失败！", Book("TicketOrderHandler.ashx", "G1|G3|", "预订人", "13700000001", fresh));

            // The order number is read from the digits after 订单号： in G4's tooltip.
            string order = Regex.Match(Seat(SeatMap(), "G4"), "订单号：(\\d+)").Groups[1].Value;
            Assert.NotEqual("", order);
            // Collects the booked order by its number, customer and title. The answer is a print
            // query for the order's tickets, matched by Flag.
            string print = site.Get("TicketOrderGetHandler.ashx?ordercode=" + order + "&username=" + Q("预订人") + "&usertel=13700000004&titlecode=" + show.TitleCode + "&amt=100&cout=1");
            Assert.StartsWith("select top 1 '条形码'=barcode", print);
            Assert.Contains("where Flag like '" + order + "' and  TitleCode like '" + show.TitleCode + "'", print);
            // Collecting the order turns the booked seat into a sold one.
            Assert.Contains("已 售", Seat(SeatMap(), "G4"));
            // the order is collected once
            Assert.Equal("-1", site.Get("TicketOrderGetHandler.ashx?ordercode=" + order + "&username=" + Q("预订人") + "&usertel=13700000004&titlecode=" + show.TitleCode + "&amt=100&cout=1"));
        }

        [Fact]
        public void CustomerIsAddedAndTheirTicketsFound()
        {
            // A unique name and tel keep this fact's customers apart from earlier runs.
            string name = TestSupport.Unique("客");
            string tel = TestSupport.Unique("tel");
            // Quick add, with no type given.
            site.Get("AddCustom.ashx?Name=" + Q(name) + "&Tel=" + tel + "&Address=" + Q("地址") + "&Unit=" + Q("单位") + "&Remake=" + Q("备注"));
            // Full form. The name and tel carry a "b" suffix and the type is 会员.
            site.Get("AddCustomInfo.ashx?Name=" + Q(name + "b") + "&work=01&sex=" + Q("男") + "&Tel=" + tel + "b&no=&fav=&Unit=&email=&qq=&fax=&Address=&saleinfo=&Remake=&typename=" + Q("会员"));
            TestSupport.Login(TestSupport.Admin);
            int pages = 0;
            // The search by tel finds both customers, so it matches tel + "b" too.
            var found = DAL.I_Customer.GetList(0, 10, ref pages, tel);
            var quick = found.Single(c => c.UserName == name);
            // A quick-added customer takes the type 普通客户 and the signed-in operator's theatre.
            Assert.Equal("普通客户", quick.TypeName);
            Assert.Equal(show.ThCode, quick.ThCode);
            Assert.Equal("会员", found.Single(c => c.UserName == name + "b").TypeName);

            // No tickets have been sold to the customer yet, so the answer is an empty JSON array.
            Assert.Equal("[]", site.Get("CustormsHandler.ashx?Name=" + Q(name) + "&Tel=" + tel));
            Assert.StartsWith("select top 1", Sell("G5|", name, tel));
            // The tel is cut to its first three characters plus %, and the ticket is still found.
            string tickets = site.Get("CustormsHandler.ashx?Name=" + Q(name) + "&Tel=" + Q(tel.Substring(0, 3) + "%"));
            Assert.Contains("\"usertxt\":\"" + name + "\"", tickets);
            Assert.Contains("\"stitlecode\":\"" + show.TitleCode + "\"", tickets);
            // Seat G5 is recorded as sixcode "5".
            Assert.Contains("\"sixcode\":\"5\"", tickets);
        }

        [Fact]
        public void ReprintIsRequestedApprovedAndPrintedOnce()
        {
            string name = TestSupport.Unique("重");
            // The ticket's flag and bar code come from the customer search, read by the regexes
            // below.
            Assert.StartsWith("select top 1", Sell("G6|", name, "13600000006"));
            string ticket = site.Get("CustormsHandler.ashx?Name=" + Q(name) + "&Tel=13600000006");
            string flag = Regex.Match(ticket, "\"flag\":\"(\\d+)\"").Groups[1].Value;
            string bar = Regex.Match(ticket, "\"BarCode\":\"(\\d+)\"").Groups[1].Value;
            Assert.NotEqual("", flag);

            // not yet requested: the state reads as waiting, so no reprint
            Assert.Equal("0", site.Get("Reprint.ashx?BarList=" + bar + "|&StitleCode=" + show.TitleCode + "&flag=" + flag));
            // RegRprint records a request that is pending approval; ShenState then reads "1" and
            // the reprint is still refused.
            Assert.Equal("已提交审核!", site.Get("RegRprint.ashx?Flag=" + flag + "&StitleCode=" + show.TitleCode));
            TestSupport.Login(TestSupport.Admin);
            Assert.Equal("1", DAL.H_ShenHe.ShenState(flag));
            Assert.Equal("0", site.Get("Reprint.ashx?BarList=" + bar + "|&StitleCode=" + show.TitleCode + "&flag=" + flag));

            // approved (no page of the site approves: the row is set as an approver would), the reprint is printed once
            DAL.DbHelper.ExecuteSql("update H_ShenHe set shenhe='0' where flag='" + flag + "'");
            // The answer is the H_PrintBal query for this bar code, title and signed-in operator.
            Assert.Equal("select top 1 '条形码'=barcode,'演出剧目'=TitleName,'演出单位'=Steam,'演出日期'=yandate,'演出类别'=Stitlesort,'演出时间'=yantime,'剧场名字'=ThName,"
                + "'座位区域'=Area,'座位编号'=Sixid,'座位描述'=MSg,'票类名称'=Ticketname,'门票单价'=Price,'座位排号'=Pnum,'座位座号'=Znum,'场次号'=TitleNum,'发票号'=InvoiceCode  from H_PrintBal  "
                + "where barcode like '" + bar + "' and  TitleCode like '" + show.TitleCode + "' and OperCode like '" + TestSupport.Admin + "'",
                site.Get("Reprint.ashx?BarList=" + bar + "|&StitleCode=" + show.TitleCode + "&flag=" + flag));
            // A second reprint after the approved one is refused.
            Assert.Equal("0", site.Get("Reprint.ashx?BarList=" + bar + "|&StitleCode=" + show.TitleCode + "&flag=" + flag));
        }

        [Fact]
        public void NoticesAreListedTopSix()
        {
            TestSupport.Login(TestSupport.Admin);
            // Dated 1990 and set to 启用.
            var notice = new Model.D_Boardinfo { sTitle = TestSupport.Unique("公告"), sContent = "内容", sdate = "1990-01-01", Stime = "00:00:00", note = "启用", ThCode = show.ThCode };
            BLL.D_Boardinfo.Add(notice);
            string top = site.Get("BoardListTop6Handler.ashx");
            // Add fills notice.id, which the link to S_Board.aspx carries.
            Assert.Contains("S_Board.aspx?BoardID=" + notice.id + "'", top);
            Assert.Contains(notice.sTitle + "</a>", top);
            // The date and time are written with no separator between them.
            Assert.Contains("1990-01-0100:00:00", top);
        }

        [Fact]
        public void CodeListsForOperatorsAndTheatres()
        {
            Assert.Contains("\"GroupCode\":\"TitleSort\"", site.Get("TitleTypeHandler.ashx"));
            // The admin's theatre is among the listed theatres.
            Assert.Contains("\"ThCode\":\"" + show.ThCode + "\"", site.Get("ThGetHandler.ashx"));
            string levels = site.Get("LevelHandler.ashx");
            Assert.Contains("\"GroupCode\":\"OperLevel\",\"GroupName\":\"操作员级别\",\"CodeVal\":\"0\"", levels); // level 0 sees every level
            string roles = site.Get("RoleHandler.ashx?Val=0");
            Assert.Contains("\"GroupCode\":\"busicode\"", roles);
            Assert.DoesNotContain("\"CodeVal\":\"1001\"", roles); // level 0 takes the 3... business codes
            Assert.Contains("\"GroupCode\":\"GroupRole\"", site.Get("RoleTypeHandle.ashx"));
            // The admin's business codes are four-digit codes starting with 3, joined by commas.
            Assert.Matches("^3\\d{3}(,3\\d{3})*$", site.Get("GetRoleBussiness.ashx?OperCode=" + TestSupport.Admin));
            // With no group code given, the answer is empty.
            Assert.Equal("", site.Get("GetListAllByGroupCode.ashx"));
        }

        [Fact]
        public void CallRecordsAreListedAndDeleted()
        {
            TestSupport.Login(TestSupport.Admin);
            var record = new Model.I_Requirement { ThCode = show.ThCode, OperCode = TestSupport.Admin, UserName = TestSupport.Unique("来电"), RequirementContent = "订票", RequirementDate = DateTime.Now };
            // Add fills RequirementID, which the delete call below takes.
            DAL.I_Requirement.Add(record);
            Assert.Contains("\"UserName\":\"" + record.UserName + "\"", site.Get("RquestHandler.ashx"));
            // The delete answers "true", after which the record is no longer listed.
            Assert.Equal("true", site.Get("RequestionHandler.ashx?ID=" + record.RequirementID));
            Assert.DoesNotContain("\"UserName\":\"" + record.UserName + "\"", site.Get("RquestHandler.ashx"));
        }

        [Fact]
        public void CaptchaIsAnImage()
        {
            // The captcha is served without signing in.
            var anonymous = new SiteClient();
            anonymous.Get("CheckCodeHandler.ashx");
            Assert.Equal("image/gif", anonymous.Response.Content.Headers.ContentType.MediaType);
            byte[] gif = anonymous.Response.Content.ReadAsByteArrayAsync().Result;
            // A GIF file starts with the ASCII bytes "GIF".
            Assert.Equal("GIF", System.Text.Encoding.ASCII.GetString(gif, 0, 3));
            // The code is also handed out as the CheckCode cookie: four digits or uppercase
            // letters.
            Assert.Matches("^[0-9A-Z]{4}$", anonymous.Cookie("CheckCode"));
        }
    }
}
