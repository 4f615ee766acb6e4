/*
 * Drives the ticketing jobs end to end through BLL and DAL against a live database: seat grids,
 * sales, bookings and reservations, collection, returns, reprints, operator menus and member
 * cards. Most tests build a new theatre, sub-area and show through NewShow. Its helpers draw the
 * grid, price it and add the show, and AddProc then copies the priced grid into the show's seat
 * stock. Sale and Book fill a SaleParm the way the handlers do. Sell logs in as the selling
 * operator before calling Ticket_Sale, and States reads back seat states keyed by seat number.
 * Each test takes new codes for operators, orders, flags and barcodes from TestSupport.Unique,
 * StringHelp.GenerateFileName and CheckCode.ListBarCode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelviTia.Common;
using WelviTia.Model;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>The jobs that rest on the stored procedures (db/procs.sql), called through DAL and BLL as the
    /// handlers and pages call them, against the database (MariaDB behind the SQL Server stand-in).</summary>
    public class ProcTests
    {
        /// <summary>
        /// Passed as the client address on each sale and booking call; no assertion reads it back.
        /// </summary>
        const string Ip = "127.0.0.1";

        /// <summary>A show in a new theatre: one 2×2 sub-area "池座", seats 1-2 甲票 at 100 and 3-4 乙票 at 80,
        /// drawn, priced and copied into the show's seat stock.</summary>
        class Show
        {
            /// <summary>
            /// Th holds the theatre code from TestSupport.NewTheatre, Sub the sub-area code from
            /// D_Area.GetID and Title the show code; together they select seat states, tickets and
            /// print rows.
            /// </summary>
            public string Th, Sub, Title;
        }

        /// <summary>DrawSeateHandler: a new sub-area gets its grid, an existing one is cleared and drawn again.</summary>
        static void Draw(string th, string sub, string ex, string ey)
        {
            TestSupport.Login(TestSupport.Admin);
            // Drawing over an existing sub-area deletes it first, so a redraw keeps no seats or
            // prices of the old grid, as the grid test asserts.
            if (BLL.D_Area.Exists(sub))
                BLL.D_Area.Deletes(th, sub);
            // One SeatCreate per seat, numbered 1 to ex times ey; "3" by "2" gives seats "1" to
            // "6", and the grid test expects seat "4" in row 2, column 1.
            for (int i = 1; i <= int.Parse(ex) * int.Parse(ey); i++)
                BLL.D_SubArea.SeatCreate(i.ToString(), ex, ey, sub, "池座", th, sub);
        }

        /// <summary>DrawPriceColor: one object, only SixID changes from seat to seat.</summary>
        static void Price(string sub, string name, string price, string color, params string[] seats)
        {
            // One model serves every seat in the list, so each of them gets the same ticket name,
            // price and colour.
            var model = new Model.D_SubAreaPrice { SubCode = sub, Ticketname = name, Price = price, Color = color };
            foreach (string seat in seats)
            {
                // SixID is set before each update so that each call prices the seat named in that
                // pass.
                model.SixID = seat;
                BLL.D_SubAreaPrice.updateSubArea(model);
            }
        }

        static Show NewShow()
        {
            TestSupport.Login(TestSupport.Admin);
            // NewTheatre gives each call its own theatre, and GetID gives it its own sub-area
            // code.
            var s = new Show { Th = TestSupport.NewTheatre(""), Sub = BLL.D_Area.GetID(), Title = TestSupport.Unique("S") };
            Draw(s.Th, s.Sub, "2", "2");
            Price(s.Sub, "甲票", "100", "#ff0000", "1", "2");
            Price(s.Sub, "乙票", "80", "#00ff00", "3", "4");
            // The show starts three days from today at 19:30 and ends at 22:00; the sale test
            // expects that day as the print date.
            BLL.D_TitleInfo.Add(new Model.D_TitleInfo
            {
                StitleCode = s.Title, Stitlename = "演出" + s.Title, Steam = "剧团", Stitlesort = "话剧", ThCode = s.Th, IsWeb = 0,
                Begindate = DateTime.Today.AddDays(3).AddHours(19.5), EndDate = DateTime.Today.AddDays(3).AddHours(22)
            });
            // Runs after drawing and pricing: it copies the priced sub-area into the show's seat
            // stock, so seats 1-2 sell as 甲票 at 100 and seats 3-4 as 乙票 at 80.
            BLL.D_SubAreaProc.AddProc(s.Title, s.Th);
            return s;
        }

        /// <summary>The sale of one seat as SaleTicket.ashx fills it (normal sale, cash, no card).</summary>
        static SaleParm Sale(Show s, string seat, string zhekou = "10.0")
        {
            // Zhekou is the discount in tenths, with "10.0" as full price; the sale test passes
            // "5.0" and expects seat 3's 80 to be charged as 40. SumAmt is a fixed 180 here, yet
            // the asserted ticket amounts follow the seat prices.
            return new SaleParm
            {
                AreaCode = s.Sub, ICCode = "无", IsSend = 0, Msg = "", PayModel = "1", SaleModel = "普通销售", Sixid = seat,
                SumAmt = 180m, SumCount = 0, TaoCode = "", ThCode = s.Th, TitleCode = s.Title, UnitCode = "", UserAddress = "",
                UserName = "张三", UserTel = "13800000000", Zhekou = zhekou
            };
        }

        /// <summary>A booking or reservation of one seat as TicketOrderHandler and TicketBookHandler fill it.</summary>
        static SaleParm Book(Show s, string seat, string name, string tel)
        {
            // Unlike Sale, SumAmt is zero and PayModel is the text "现金"; the order total of 180
            // that the order test reads back is still 100 plus 80 from the seat prices.
            return new SaleParm
            {
                AreaCode = s.Sub, ICCode = "", IsSend = 0, Msg = "", PayModel = "现金", SaleModel = "", Sixid = seat, SumAmt = 0.0M,
                SumCount = 0, TaoCode = "", ThCode = s.Th, TitleCode = s.Title, UnitCode = "", UserAddress = "", UserName = name,
                UserTel = tel, Zhekou = "10.0"
            };
        }

        /// <summary>Seat states of the show as GetSeatList reads them (Operation by seat).</summary>
        static Dictionary<string, string> States(Show s)
        {
            TestSupport.Login(TestSupport.Admin);
            // ToDictionary throws if the stock returns two rows with the same seat number, so a
            // duplicated seat fails the test here.
            return BLL.D_SubAreaProc.SeatListGet(s.Title, s.Sub, s.Th).ToDictionary(a => a.Sixid, a => a.Operation);
        }

        static bool Sell(Show s, string seat, string oper, string barcode, string flag)
        {
            // Logging in first makes the sale run as the operator passed as oper; the sale list
            // and return log are later read by that same code.
            TestSupport.Login(oper);
            return BLL.H_TicketBal.Ticket_Sale(Sale(s, seat), oper, Ip, barcode, "无", flag);
        }

        [Fact]
        public void TheMenuListsThePagesOfTheGrantedRightsOnly()
        {
            TestSupport.Login(TestSupport.Admin);
            string op = TestSupport.NewOper('3', TestSupport.NewTheatre(""), "");
            TestSupport.Login(op);
            // A new operator with no rights granted gets an empty menu.
            Assert.Empty(new BLL.C_CodeNote().GetSystemMenu());

            // JT_OperSvc grants rights one by one.
            BLL.M_OperRight.Update(op, "3014", 1);
            // Rights are granted as 3014 and then 3001, yet the menu comes back ordered by
            // CodeVal, "3001" before "3014".
            BLL.M_OperRight.Update(op, "3001", 1);
            TestSupport.Login(op);
            var menu = new BLL.C_CodeNote().GetSystemMenu();
            Assert.Equal(new[] { "JT_CardAdd.aspx", "JT_SystemReturn.aspx" }, menu.Select(a => a.CodeNote));
            Assert.Equal(new[] { "3001", "3014" }, menu.Select(a => a.CodeVal));
            Assert.All(menu, a => Assert.Equal("PageCode", a.GroupCode));
        }

        [Fact]
        public void ASeatGridIsDrawnPricedHiddenAndRedrawn()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string sub = BLL.D_Area.GetID();
            // Three by two gives six seats, and only seats 1 and 2 are priced below.
            Draw(th, sub, "3", "2");
            Price(sub, "甲票", "100", "#ff0000", "1", "2");
            TestSupport.Login(TestSupport.Admin);
            // Hides seat "6"; the map reports it with visible "0".
            BLL.D_SetSubArea.updateHide(sub, "6");

            TestSupport.Login(TestSupport.Admin);
            Assert.Equal("3", new BLL.D_Area().GetModel(sub).ex);
            var map = BLL.D_SubArea.GetSeatMap(sub, th);
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, map.Select(a => a.sixid));
            // The map is in seat order, so map[3] is seat "4": with a width of 3 it is the first
            // seat of the second row.
            Assert.Equal("2排1号", map[3].row + "排" + map[3].cow + "号");
            Assert.Equal("#ff0000", map[0].color);
            Assert.Equal("100", map[1].price);
            Assert.Equal("甲票", map[1].ticketname);
            // An unpriced seat comes back with an empty colour, which after the redraw is the
            // state of every seat.
            Assert.Equal("", map[2].color);
            Assert.Equal("0", map[5].visible);

            // Drawn again smaller: the old seats and their prices are gone.
            Draw(th, sub, "2", "2");
            TestSupport.Login(TestSupport.Admin);
            Assert.Equal("2", new BLL.D_Area().GetModel(sub).ex);
            map = BLL.D_SubArea.GetSeatMap(sub, th);
            Assert.Equal(new[] { "1", "2", "3", "4" }, map.Select(a => a.sixid));
            Assert.All(map, a => Assert.Equal("", a.color));
            Assert.All(map, a => Assert.Equal("1", a.visible));
        }

        [Fact]
        public void SoldSeatsAreTicketedPrintedAndListedForTheSeller()
        {
            var s = NewShow();
            string seller = TestSupport.Unique("O");
            string flag = StringHelp.GenerateFileName();
            var bars = CheckCode.ListBarCode(2);
            // Both sales share one flag, and that flag is how this batch's tickets, print rows and
            // sale log are found again below.
            Assert.True(Sell(s, "1", seller, bars[0], flag));
            // A discount of 5 折 halves the price.
            TestSupport.Login(seller);
            // 5 折 on seat 3 (乙票, 80): 80 × 5 / 10 = 40, the second SaleAmt asserted below.
            Assert.True(BLL.H_TicketBal.Ticket_Sale(Sale(s, "3", "5.0"), seller, Ip, bars[1], "无", flag));

            var states = States(s);
            // Sold seats read "1" and unsold seats "0".
            Assert.Equal(new[] { "1", "0", "1", "0" }, new[] { "1", "2", "3", "4" }.Select(a => states[a]));

            // Ordering by seat keeps the tickets in the order of bars, since bars[0] went to seat
            // 1 and bars[1] to seat 3.
            var tickets = WelviTia.DAL.H_TicketBal.GetSeachrFlag(s.Title, flag).OrderBy(a => a.sixcode).ToList();
            Assert.Equal(bars, tickets.Select(a => a.BarCode));
            Assert.Equal(new[] { 100m, 40m }, tickets.Select(a => a.SaleAmt.Value));
            Assert.Equal("演出" + s.Title, tickets[0].Stitle);
            Assert.Equal(seller, tickets[1].OperCode);
            Assert.Contains("检票通过", BLL.H_TicketBal.CheckTicket(bars[0]));

            // What Print.MakeSaleCmd selects: one row per barcode, seat and show.
            var prints = WelviTia.DAL.H_PrintBal.GetList(flag, s.Th, s.Title).OrderBy(a => a.Sixid).ToList();
            Assert.Equal(bars, prints.Select(a => a.barcode));
            Assert.Equal("2排1号", prints[1].Pnum + "排" + prints[1].Znum + "号");
            Assert.Equal("池座", prints[1].Area);
            // The print row carries the 乙票 list price, 80, not the 40 actually charged.
            Assert.Equal(80m, prints[1].Price);
            Assert.Equal("乙票", prints[1].Ticketname);
            Assert.Equal("剧院" + s.Th, prints[1].ThName);
            // yandate is the show's begin date, three days from today, formatted yyyy-MM-dd.
            Assert.Equal(DateTime.Today.AddDays(3).ToString("yyyy-MM-dd"), prints[1].yandate);

            int pages = 0;
            // Asks for page 0 with up to 300 rows, from today to today; the call fills pages.
            var sold = WelviTia.DAL.L_SaleProc.GetListByOperCode(0, 300, ref pages, seller, DateTime.Today, DateTime.Today);
            Assert.Equal(bars, sold.Select(a => a.BarCode).OrderBy(a => a));
            Assert.All(sold, a => Assert.Equal(flag, a.flag));
        }

        [Fact]
        public void ASoldOrBookedSeatIsNotSold()
        {
            var s = NewShow();
            var bars = CheckCode.ListBarCode(4);
            Assert.True(Sell(s, "1", TestSupport.Admin, bars[0], StringHelp.GenerateFileName()));
            // A second sale of the same seat fails and leaves no ticket for the barcode it would
            // have used.
            Assert.False(Sell(s, "1", TestSupport.Admin, bars[1], StringHelp.GenerateFileName()));
            Assert.Empty(WelviTia.DAL.H_TicketBal.GetSeachr(s.Title, bars[1]));

            string order = StringHelp.GenerateFileName();
            // The booking passes the order code both as order and as flag.
            Assert.True(BLL.H_OrderBal.OrderBookTicket(Book(s, "2", "李四", "139"), TestSupport.Admin, Ip, bars[2], order, "", order, "预订"));
            Assert.False(Sell(s, "2", TestSupport.Admin, bars[3], StringHelp.GenerateFileName()));
            // A booked seat reads "4" and cannot be sold.
            Assert.Equal("4", States(s)["2"]);
        }

        [Fact]
        public void OrdersAreBookedReservedCollectedAndCancelled()
        {
            var s = NewShow();
            string tel = TestSupport.Unique("1");
            string order = StringHelp.GenerateFileName();
            var bars = CheckCode.ListBarCode(3);
            // TicketOrderHandler: one call per seat, the order code is also the flag.
            TestSupport.Login(TestSupport.Admin);
            // Both bookings carry the same order code, so they form one order of two seats priced
            // 100 and 80.
            Assert.True(BLL.H_OrderBal.OrderBookTicket(Book(s, "1", "张三", tel), TestSupport.Admin, Ip, bars[0], order, "", order, "预订"));
            Assert.True(BLL.H_OrderBal.OrderBookTicket(Book(s, "3", "张三", tel), TestSupport.Admin, Ip, bars[1], order, "", order, "预订"));
            // TicketBookHandler.
            string reserved = StringHelp.GenerateFileName();
            // "预留" reserves seat 2 under a code of its own.
            Assert.True(BLL.H_OrderBal.OrderBookTicket(Book(s, "2", "李四", "139"), TestSupport.Admin, Ip, bars[2], reserved, "", reserved, "预留"));
            // Booking a seat that is already reserved fails, even under another name.
            Assert.False(BLL.H_OrderBal.OrderBookTicket(Book(s, "2", "王五", "137"), TestSupport.Admin, Ip, bars[2], reserved, "", reserved, "预订"));

            var states = States(s);
            // Booked seats read "4", the reserved seat "3" and the free seat "0".
            Assert.Equal(new[] { "4", "3", "4", "0" }, new[] { "1", "2", "3", "4" }.Select(a => states[a]));
            // The tooltips of GetSeatList.
            Assert.Equal("张三", new BLL.H_OrderBal().GetModelbySixid(s.Th, s.Sub, s.Title, "3", order).usertxt);
            Assert.Equal("李四", new BLL.H_BookInfo().GetModel(reserved, s.Th).usertxt);

            // S_OrderTicket's search: order, name, tel, ..., count in cell 6, amount in cell 7.
            DataRow row = BLL.H_TicketBal.OrderInfoGet(order, "", "", s.Title, s.Th).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { order, "张三", tel }, new[] { row[0], row[1], row[2] }.Select(Convert.ToString));
            // Two seats in the order; cell 7 is 100 for seat 1 plus 80 for seat 3, giving 180.
            Assert.Equal(2, int.Parse(row[6].ToString()));
            Assert.Equal(180m, Convert.ToDecimal(row[7]));
            Assert.Equal(2, WelviTia.DAL.H_OrderBal.GetOrderInfoLists(order, tel).Count);

            // TicketOrderGetHandler: collect and print.
            TestSupport.Login(TestSupport.Admin);
            var collect = new SaleParm { ThCode = s.Th, UserName = "张三", UserTel = tel, TitleCode = s.Title };
            // Collection finds the order by its code, name and tel; no barcode is passed, and the
            // tickets keep the barcodes given at booking.
            Assert.True(WelviTia.DAL.H_OrderBal.OrderBookTicket(collect, TestSupport.Admin, Ip, "", order, "无", "", "预订取票"));
            var got = BLL.H_OrderBal.GetOrderInfoList(order, tel);
            Assert.Equal(bars.Take(2), got.Select(a => a.BarCode).OrderBy(a => a));
            // What Print.MakeOrderGetCmd selects: flag = order code, and the barcode of the order line.
            var prints = WelviTia.DAL.H_PrintBal.GetList(order, s.Th, s.Title);
            Assert.Equal(bars.Take(2), prints.Select(a => a.barcode).OrderBy(a => a));
            Assert.Equal(2, WelviTia.DAL.H_TicketBal.GetSeachrFlag(s.Title, order).Count);
            // Once collected, the order has no open lines, and a second collection fails.
            Assert.Empty(WelviTia.DAL.H_OrderBal.GetOrderInfoLists(order, tel));
            Assert.False(WelviTia.DAL.H_OrderBal.OrderBookTicket(collect, TestSupport.Admin, Ip, "", order, "无", "", "预订取票"));

            // S_OrderTicket's cancel.
            TestSupport.Login(TestSupport.Admin);
            // Cancelling needs only the reservation code with the theatre and show.
            Assert.True(BLL.H_OrderBal.OrderBookTicket(new SaleParm { ThCode = s.Th, TitleCode = s.Title }, TestSupport.Admin, Ip, "", reserved, "", "", "取消预订"));
            states = States(s);
            // The collected seats 1 and 3 now read as sold, and the cancelled seat 2 is free
            // again.
            Assert.Equal(new[] { "1", "0", "1", "0" }, new[] { "1", "2", "3", "4" }.Select(a => states[a]));
            Assert.False(WelviTia.DAL.H_BookInfo.Exists(reserved, s.Th));
            Assert.True(Sell(s, "2", TestSupport.Admin, CheckCode.ListBarCode(1)[0], StringHelp.GenerateFileName()));
        }

        [Fact]
        public void ReturnsAreAppliedApprovedOrMadeDirectlyAndTheSeatSellsAgain()
        {
            var s = NewShow();
            string clerk = TestSupport.Unique("O");
            string manager = TestSupport.Unique("O");
            var bars = CheckCode.ListBarCode(3);
            string flag = StringHelp.GenerateFileName();
            Assert.True(Sell(s, "1", clerk, bars[0], flag));
            Assert.True(Sell(s, "2", clerk, bars[1], flag));

            // S_ReturnTicket: the first two cells of the ticket grid are the barcode and the show.
            TestSupport.Login(clerk);
            // The application gives the ticket's barcode, show, seat and sub-area and is filed by
            // the clerk; a second application for the same ticket fails.
            Assert.True(WelviTia.DAL.H_TicketBal.ReturnTicket(bars[0], s.Title, "1", "1", s.Sub, "池座", "1", clerk, "退票申请"));
            Assert.False(WelviTia.DAL.H_TicketBal.ReturnTicket(bars[0], s.Title, "1", "1", s.Sub, "池座", "1", clerk, "退票申请"));
            TestSupport.Login(manager);
            Assert.True(WelviTia.DAL.H_Return.Exist(bars[0], s.Title));
            Assert.False(WelviTia.DAL.H_Return.GetStatus(bars[0], s.Title));
            Assert.Contains(WelviTia.DAL.H_Return.GetListT(s.Th, 1), a => a.BarCode == bars[0]);
            // While the application waits, GetStatus is false and the seat stays sold.
            Assert.Equal("1", States(s)["1"]);

            // JT_ReturnManager approves: the ticket goes to the applicant's return log.
            TestSupport.Login(manager);
            // Approval needs only barcode and show; approving the same ticket twice fails.
            Assert.True(WelviTia.DAL.H_TicketBal.ReturnTicket(bars[0], s.Title, "", "", "", "", "", manager, "退票审核"));
            Assert.False(WelviTia.DAL.H_TicketBal.ReturnTicket(bars[0], s.Title, "", "", "", "", "", manager, "退票审核"));
            TestSupport.Login(manager);
            Assert.True(WelviTia.DAL.H_Return.GetStatus(bars[0], s.Title));
            Assert.Empty(WelviTia.DAL.H_TicketBal.GetSeachr(s.Title, bars[0]));
            var log = WelviTia.DAL.H_TicketBal.ReutnLog(clerk);
            // The log lists the ticket under the clerk who applied, not the manager who approved,
            // with the full 甲票 price of 100 as the return amount.
            Assert.Equal(new[] { bars[0] }, log.Select(a => a.BarCode));
            Assert.Equal(100m, log[0].RetuAmt);

            // JT_SystemReturn returns at once: the log is the manager's.
            Assert.True(WelviTia.DAL.H_TicketBal.ReturnTicket(bars[1], s.Title, "", "", "", "", "", manager, "退票"));
            TestSupport.Login(manager);
            // A direct return is logged under the operator who makes it; afterwards no print row
            // for the batch flag remains, since both tickets are gone.
            Assert.Equal(new[] { bars[1] }, WelviTia.DAL.H_TicketBal.ReutnLog(manager).Select(a => a.BarCode));
            Assert.Empty(WelviTia.DAL.H_PrintBal.GetList(flag, s.Th, s.Title));
            // Returning the same ticket again fails.
            Assert.False(WelviTia.DAL.H_TicketBal.ReturnTicket(bars[1], s.Title, "", "", "", "", "", manager, "退票"));

            var states = States(s);
            // Both returned seats are free again, so seat 1 sells under a new barcode.
            Assert.Equal("0", states["1"]);
            Assert.Equal("0", states["2"]);
            Assert.True(Sell(s, "1", clerk, bars[2], StringHelp.GenerateFileName()));
        }

        [Fact]
        public void AReprintIsRequestedAndAfterApprovalPrintedForTheReprintingOperator()
        {
            var s = NewShow();
            string seller = TestSupport.Unique("O");
            string flag = StringHelp.GenerateFileName();
            var bars = CheckCode.ListBarCode(2);
            Assert.True(Sell(s, "1", seller, bars[0], flag));
            Assert.True(Sell(s, "2", seller, bars[1], flag));

            // S_RePrint's list: the seller's sales of the day, by order, with the approval state.
            string today = DateTime.Today.ToString("yyyyMMdd");
            // record reruns the query on each call, so each read sees the current approval state;
            // Single fails unless the seller's sales of the day form exactly one row.
            Func<DataRow> record = () => WelviTia.DAL.H_BookInfo.P_Select(today, today, seller, "", "重打票记录").Tables[0].Rows.Cast<DataRow>().Single();
            // Before any application the status is "-1".
            Assert.Equal(new[] { "-1", flag, s.Title }, new[] { record()["status"], record()["flag"], record()["stitlecode"] }.Select(Convert.ToString));

            // RegRprint.ashx.
            TestSupport.Login(seller);
            Assert.True(WelviTia.DAL.L_RePrintProc.ExcutRePint("", flag, seller, s.Title, "重打票申请"));
            TestSupport.Login(seller);
            // After the application both ShenState and the list report "1".
            Assert.Equal("1", WelviTia.DAL.H_ShenHe.ShenState(flag));
            Assert.Equal("1", Convert.ToString(record()["status"]));

            // The reviewer approves; H_ShenHe has no LINQ key, so this is SQL as an administrator writes it.
            TestSupport.Login(TestSupport.Admin);
            // {0} and {1} are filled from the arguments in order, flag then the administrator;
            // that administrator shows as shencode on the reprint rows, and shenhe "0" is the
            // approved state ShenState reports next.
            WelviTia.DAL.DbHelper.GetAccess.ExecuteCommand("update H_ShenHe set shenhe = '0', Sman = {1} where flag = {0}", flag, TestSupport.Admin);

            // Reprint.ashx, by another operator: MakeRePrintCmd selects the rows of that operator.
            string reprinter = TestSupport.Unique("O");
            TestSupport.Login(reprinter);
            Assert.Equal("0", WelviTia.DAL.H_ShenHe.ShenState(flag));
            // One reprint per barcode of the batch, all under the approved flag.
            foreach (string bar in bars)
                Assert.True(WelviTia.DAL.L_RePrintProc.ExcutRePint(bar, flag, reprinter, s.Title, "重打票"));
            TestSupport.Login(reprinter);
            // The reprinted print rows carry the reprinting operator, not the seller.
            Assert.All(WelviTia.DAL.H_PrintBal.GetList(flag, s.Th, s.Title), a => Assert.Equal(reprinter, a.opercode));
            int pages = 0;
            var reprints = WelviTia.DAL.L_RePrint.GetList(0, 1000, ref pages, s.Th);
            Assert.Equal(bars, reprints.Select(a => a.barcode).OrderBy(a => a));
            Assert.All(reprints, a => Assert.Equal(TestSupport.Admin, a.shencode));
            // The approval is used up: the seller may apply again.
            Assert.Equal("2", WelviTia.DAL.H_ShenHe.ShenState(flag));
            Assert.Equal("2", Convert.ToString(record()["status"]));
        }

        [Fact]
        public void CardsAreIssuedToppedUpReportedLostAndLogged()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string op = TestSupport.NewOper('3', th, "");
            string card = TestSupport.Unique("K");
            string id = TestSupport.Unique("ID");

            // JT_CardAdd, JT_CardInMoney, JT_CardLoss.
            TestSupport.Login(op);
            // KaOperate's arguments mean different things for each operation named in the last
            // one; for "卡登记" they start with card, name, tel and id number, followed by amounts,
            // the encrypted password and the operator. Registering the same card again is refused.
            Assert.Equal("卡登记成功！", WelviTia.DAL.D_KaInfo.KaOperate(card, "赵六", "135", id, "100", DESEncrypt.Encrypt("888888"), op, "100", "", "卡登记"));
            Assert.Equal("此卡已登记！", WelviTia.DAL.D_KaInfo.KaOperate(card, "赵六", "135", id, "100", DESEncrypt.Encrypt("888888"), op, "100", "", "卡登记"));
            TestSupport.Login(op);
            var model = WelviTia.DAL.D_KaInfo.GetModel(card);
            Assert.Equal("赵六", model.pusername);
            Assert.Equal(100m, model.allamt);
            // The card belongs to the theatre of the operator who registered it.
            Assert.Equal(th, model.ThCode);

            // For "卡充值" the second argument is the amount: 100 + 50 gives the 150 read below.
            Assert.Equal("充值成功！", WelviTia.DAL.D_KaInfo.KaOperate(card, "50", "100", op, "", "", "", "", "", "卡充值"));
            TestSupport.Login(op);
            Assert.Equal(150m, WelviTia.DAL.D_KaInfo.GetModel(card).allamt);

            // For "卡挂失" the id number comes first and the card third; an id number that does not
            // match is refused.
            Assert.Equal("卡号与身份证号不符或已挂失！", WelviTia.DAL.D_KaInfo.KaOperate("x" + id, op, card, "", "", "", "", "", "", "卡挂失"));
            Assert.Equal("挂失成功！", WelviTia.DAL.D_KaInfo.KaOperate(id, op, card, "", "", "", "", "", "", "卡挂失"));
            TestSupport.Login(op);
            // After the loss report the holder name is cleared and top-ups are refused.
            Assert.Null(WelviTia.DAL.D_KaInfo.GetModel(card).pusername);
            Assert.Equal("此卡未登记或已挂失！", WelviTia.DAL.D_KaInfo.KaOperate(card, "50", "100", op, "", "", "", "", "", "卡充值"));

            // JT_CardPaySelect's log.
            int pages = 0;
            var log = WelviTia.DAL.L_KaLog.GetList(0, 50, ref pages, th).OrderBy(a => a.id).ToList();
            // One log row per successful operation in id order: registration, top-up, loss; the
            // refused calls add no rows.
            Assert.Equal(new[] { "0", "CZ", "GS" }, log.Select(a => a.State));
            Assert.All(log, a => Assert.Equal(card, a.Kacode));
            Assert.All(log, a => Assert.Equal(op, a.opercode));
            // The loss row records the balance at that moment, 150.
            Assert.Equal(new decimal?[] { 100m, 50m, 150m }, log.Select(a => a.Amount));
        }
    }
}
