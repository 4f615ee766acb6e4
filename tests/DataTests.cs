/*
 * Drives the back-office BLL and DAL classes against a live database and checks what they store
 * and list. Each test logs in through TestSupport, then builds its own rows from
 * TestSupport.Unique codes and NewTheatre theatres, so its filters and Exists checks match only
 * those rows. The tests add, update, list and delete rows, logging in again with TestSupport.Login
 * before reading back after a write. Several tests log in as operators of levels '0', '3', '7' and
 * '1' to pin which rows each level may list. Paged lists take a ref page count that the call fills
 * when it is passed as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Common;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>The back-office jobs through BLL and DAL against the database (MariaDB behind the SQL Server stand-in).</summary>
    public class DataTests
    {
        /// <summary>
        /// One TitleSort code is taken through add, update, listing by group and delete; the value
        /// comes from Unique, so the group lists can hold it at most once.
        /// </summary>
        [Fact]
        public void TitleSortsAreAddedUpdatedListedByGroupAndDeleted()
        {
            TestSupport.Login(TestSupport.Admin);
            string val = TestSupport.Unique("S");
            BLL.C_CodeNote.Add(new Model.C_CodeNote { GroupCode = "TitleSort", GroupName = "演出类别", CodeVal = val, CodeNote = "话剧", UseFlag = '1' });
            Assert.True(BLL.C_CodeNote.Exists("TitleSort", val));

            BLL.C_CodeNote.Update(new Model.C_CodeNote { GroupCode = "TitleSort", GroupName = "演出类别", CodeVal = val, CodeNote = "音乐剧", UseFlag = '1' });
            TestSupport.Login(TestSupport.Admin);
            Assert.Equal("音乐剧", new BLL.C_CodeNote().GetModel("TitleSort", val).CodeNote);
            Assert.Contains(BLL.C_CodeNote.GetListAllByGroupCod("TitleSort"), a => a.CodeVal == val && a.CodeNote == "音乐剧");
            // The same code must not appear under another group, which shows that
            // GetListAllByGroupCod filters by GroupCode.
            Assert.DoesNotContain(BLL.C_CodeNote.GetListAllByGroupCod("WorkType"), a => a.CodeVal == val);

            BLL.C_CodeNote.Delete("TitleSort", val);
            TestSupport.Login(TestSupport.Admin);
            Assert.False(BLL.C_CodeNote.Exists("TitleSort", val));
            // GetModel on a deleted code returns a model whose CodeVal is null rather than null
            // itself; the property access would throw a NullReferenceException if the model were
            // null.
            Assert.Null(new BLL.C_CodeNote().GetModel("TitleSort", val).CodeVal);
        }

        [Fact]
        public void NoticesAreKeptPerTheatreOfTheOperator()
        {
            TestSupport.Login(TestSupport.Admin);
            // Two fresh theatres: th is the operator's own, and other receives the second notice,
            // which the listing must leave out.
            string th = TestSupport.NewTheatre("");
            string other = TestSupport.NewTheatre("");
            string oper = TestSupport.NewOper('3', th, "");
            string title = "通知" + th;

            TestSupport.Login(oper);
            BLL.D_Boardinfo.Add(new Model.D_Boardinfo { sTitle = title, sContent = "内容", sdate = "2024-01-02", Stime = "10:00:00", note = "启用", ThCode = th });
            // This notice carries the other theatre's code even though it is added while the
            // operator of th is logged in, so the checks below show whether notices are filtered
            // by their ThCode.
            BLL.D_Boardinfo.Add(new Model.D_Boardinfo { sTitle = title, sContent = "别家", sdate = "2024-01-01", Stime = "09:00:00", note = "启用", ThCode = other });
            // Both notices share one title, so Exists holds as soon as either of them is stored.
            Assert.True(BLL.D_Boardinfo.Exists(title));

            // GetList(6) returns the logged-in operator's notices; only the one of theatre th is
            // expected, with its content "内容", and the notice stored under other is absent.
            var mine = new BLL.D_Boardinfo().GetList(6);
            Assert.Single(mine);
            Assert.Equal("内容", mine[0].sContent);

            // The key for Update, GetModel and Delete comes from the listed row, because Add is
            // not shown returning one.
            int id = mine[0].id;
            BLL.D_Boardinfo.Update(new Model.D_Boardinfo { id = id, sTitle = title, sContent = "新内容", sdate = "2024-01-03", Stime = "11:00:00", note = "禁用", ThCode = th });
            TestSupport.Login(oper);
            var edited = new BLL.D_Boardinfo().GetModel(id);
            Assert.Equal("新内容", edited.sContent);
            Assert.Equal("禁用", edited.note);

            BLL.D_Boardinfo.Delete(id);
            TestSupport.Login(oper);
            // Exists turns false although the other theatre's notice with the same title was never
            // deleted, so the test expects Exists to be limited to the operator's theatre too.
            Assert.False(BLL.D_Boardinfo.Exists(title));
            Assert.Empty(new BLL.D_Boardinfo().GetList(6));
        }

        [Fact]
        public void TheatresAreAddedUpdatedListedAndDeleted()
        {
            TestSupport.Login(TestSupport.Admin);
            // The theatre is created under company code "C1", which the update below keeps.
            string th = TestSupport.NewTheatre("C1");
            Assert.True(BLL.C_TheaterInfo.Exists(th));

            BLL.C_TheaterInfo.Update(new Model.C_TheaterInfo { ThCode = th, ThName = "新名" + th, ThTel = "010-1", CompayCode = "C1", ThState = 1 });
            TestSupport.Login(TestSupport.Admin);
            Assert.Equal("新名" + th, new BLL.C_TheaterInfo().GetModel(th).ThName);

            int pages = 0;
            // Pages starts at 0, so the call counts the rows that match the new name; one match at
            // a page size of 10 gives 1 page, and page 0 holds exactly that theatre.
            var found = BLL.C_TheaterInfo.GetList(0, 10, ref pages, "新名" + th);
            Assert.Equal(1, pages);
            Assert.Equal(th, found.Single().ThCode);

            BLL.C_TheaterInfo.Delete(th);
            TestSupport.Login(TestSupport.Admin);
            Assert.False(BLL.C_TheaterInfo.Exists(th));
        }

        [Fact]
        public void CompaniesAreAddedUpdatedListedAndDeleted()
        {
            TestSupport.Login(TestSupport.Admin);
            string code = TestSupport.Unique("C");
            BLL.C_CompanyInfo.Add(new Model.C_CompanyInfo { ComanyCode = code, ComanyName = "公司" + code, CState = 1 });
            Assert.True(BLL.C_CompanyInfo.Exists(code));

            BLL.C_CompanyInfo.Update(new Model.C_CompanyInfo { ComanyCode = code, ComanyName = "改" + code, CTel = "1", CState = 1 });
            TestSupport.Login(TestSupport.Admin);
            Assert.Equal("改" + code, new BLL.C_CompanyInfo().GetModel(code).ComanyName);
            // GetList takes no filter here, so the test only checks that the new company is among
            // the listed ones.
            Assert.Contains(BLL.C_CompanyInfo.GetList(), a => a.ComanyCode == code);

            BLL.C_CompanyInfo.Delete(code);
            TestSupport.Login(TestSupport.Admin);
            Assert.False(BLL.C_CompanyInfo.Exists(code));
        }

        [Fact]
        public void StationsAndTheatresAreListedByTheOperatorsLevel()
        {
            TestSupport.Login(TestSupport.Admin);
            // A company of its own ties th to it, while other belongs to no company; the level-7
            // check below depends on this difference.
            string company = TestSupport.Unique("C");
            string th = TestSupport.NewTheatre(company);
            string other = TestSupport.NewTheatre("");
            string mark = TestSupport.Unique("站");
            // Both station codes start with one unique mark, and the list calls filter by that
            // mark, so they see only these two stations.
            string mine = mark + "A", theirs = mark + "B";
            BLL.C_StatInfo.Add(new Model.C_StatInfo { StatCode = mine, StatName = "售票点", ThCode = th });
            BLL.C_StatInfo.Add(new Model.C_StatInfo { StatCode = theirs, StatName = "售票点", ThCode = other });
            // This update renames the first station to "一号窗口", which GetModel reads back at the
            // end.
            BLL.C_StatInfo.Update(new Model.C_StatInfo { StatCode = mine, StatName = "一号窗口", ThCode = th, Note = "改" });
            // Four operators: level '0' at th, level '3' at th, level '7' at the other theatre but
            // in th's company, and level '1' at th.
            string system = TestSupport.NewOper('0', th, company), admin = TestSupport.NewOper('3', th, company), byCompany = TestSupport.NewOper('7', other, company), seller = TestSupport.NewOper('1', th, company);

            // Logs in as the given operator and lists the stations that its level allows, as
            // codes, up to 30 on page 0.
            Func<string, List<string>> list = oper =>
            {
                TestSupport.Login(oper);
                int pages = 0;
                return new BLL.C_StatInfo().GetListByCurLevel(0, 30, ref pages, mark).Select(a => a.StatCode).ToList();
            };
            // Level 0 sees the stations of both theatres; the list is sorted first because its
            // order is not fixed.
            Assert.Equal(new[] { mine, theirs }, list(system).OrderBy(a => a));
            Assert.Equal(new[] { mine }, list(admin));
            // The level-7 operator belongs to theatre other, yet sees only the station of th. It
            // gets the stations of its company's theatres, not of its own theatre, whose station
            // theirs is left out.
            Assert.Equal(new[] { mine }, list(byCompany));
            // Level 1 is listed no stations at all, even at its own theatre.
            Assert.Empty(list(seller));
            Assert.Equal("一号窗口", new BLL.C_StatInfo().GetModel(mine).StatName);

            BLL.C_StatInfo.Delete(theirs);
            // Once theirs is deleted, even level 0 lists only the remaining station.
            Assert.Equal(new[] { mine }, list(system));

            // the theatres, as ThGetHandler and JT_SystemReturn list them
            Func<string, List<string>> theatres = oper =>
            {
                TestSupport.Login(oper);
                int pages = 0;
                // The empty filter and a page size of 300 list every theatre the level allows on
                // one page.
                return new BLL.C_TheaterInfo().GetListByCurLevel(0, 300, ref pages, "").Select(a => a.ThCode).ToList();
            };
            // Level 0 sees theatres of other tests as well, so the check is Contains rather than
            // an exact list.
            Assert.Contains(other, theatres(system));
            Assert.Equal(new[] { th }, theatres(admin));
            // As with stations, the level-7 operator gets its company's theatre th, not its own
            // theatre other.
            Assert.Equal(new[] { th }, theatres(byCompany));
            Assert.Empty(theatres(seller));
        }

        [Fact]
        public void ListPagesCountRoundsUpAndPagesAreZeroBased()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string mark = TestSupport.Unique("P");
            // Five stations share one mark: mark1 to mark5.
            for (int i = 1; i <= 5; i++)
                BLL.C_StatInfo.Add(new Model.C_StatInfo { StatCode = mark + i, StatName = "点", ThCode = th });

            int pages = 0;
            // Five rows at 2 per page give 3 pages (5 / 2 rounded up), and page 0 starts from the
            // highest code: mark5 and mark4.
            var first = BLL.C_StatInfo.GetList(0, 2, ref pages, mark, th);
            Assert.Equal(3, pages);
            Assert.Equal(new[] { mark + 5, mark + 4 }, first.Select(a => a.StatCode));
            // Page 2 is the last and holds the one row left, mark1; page 1 would hold mark3 and
            // mark2.
            Assert.Equal(new[] { mark + 1 }, BLL.C_StatInfo.GetList(2, 2, ref pages, mark, th).Select(a => a.StatCode));
            // Page 3 lies past the last page and comes back empty rather than throwing.
            Assert.Empty(BLL.C_StatInfo.GetList(3, 2, ref pages, mark, th));

            // A page count already known is kept as passed (no count query).
            int known = 7;
            BLL.C_StatInfo.GetList(0, 2, ref known, mark, th);
            Assert.Equal(7, known);
        }

        [Fact]
        public void UpdatingOrDeletingAMissingRowThrows()
        {
            TestSupport.Login(TestSupport.Admin);
            string missing = TestSupport.Unique("X");
            // Update and Delete of a key that does not exist throw InvalidOperationException
            // instead of doing nothing; the M_OperRight case calls the DAL directly.
            Assert.Throws<InvalidOperationException>(() => BLL.C_StatInfo.Update(new Model.C_StatInfo { StatCode = missing, ThCode = "x" }));
            Assert.Throws<InvalidOperationException>(() => BLL.C_CodeNote.Delete("TitleSort", missing));
            Assert.Throws<InvalidOperationException>(() => WelviTia.DAL.M_OperRight.Update(missing, "3001", 1));
        }

        [Fact]
        public void OperatorsGetRightsByLevelPasswordsAndAreDeletedWithTheirRights()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string code = TestSupport.NewOper('3', th, "");
            // The rights of level 3, as CodeVal strings, which must not be empty for the checks
            // below to mean anything.
            var levelRights = BLL.C_CodeNote.GetListAllRoles("3").Select(a => a.CodeVal).ToList();
            Assert.NotEmpty(levelRights);
            // Adding seeds every right of the level, none of them granted yet.
            Assert.True(levelRights.All(r => BLL.M_OperRight.Exists(code, r)));
            // GetRoleListNoCache lists only granted rights, so a newly added operator has none
            // although every right row exists.
            Assert.Empty(BLL.M_OperRight.GetRoleListNoCache(code));

            // A flag of 1 grants the right, and the role list then holds exactly that one right.
            BLL.M_OperRight.Update(code, levelRights[0], 1);
            Assert.Equal(new[] { levelRights[0] }, BLL.M_OperRight.GetRoleListNoCache(code));

            // A new operator's password is "888888", and a wrong one is rejected.
            Assert.True(BLL.D_OperInfo.OperLogin(code, "888888"));
            Assert.False(BLL.D_OperInfo.OperLogin(code, "888889"));
            // With a password, isRePwd sets it to the given value.
            BLL.D_OperInfo.isRePwd(code, "654321");
            TestSupport.Login(TestSupport.Admin);
            Assert.True(BLL.D_OperInfo.OperLogin(code, "654321"));
            // Without a password, isRePwd resets the password to "888888", as the next login
            // shows.
            BLL.D_OperInfo.isRePwd(code);
            TestSupport.Login(TestSupport.Admin);
            Assert.True(BLL.D_OperInfo.OperLogin(code, "888888"));

            TestSupport.Login(code);
            // Oper() returns the logged-in operator, here the one created at theatre th.
            Assert.Equal(th, new BLL.D_OperInfo().Oper().ThCode);

            TestSupport.Login(TestSupport.Admin);
            // Deleting the operator also removes its right rows: neither Exists nor GetRoleListM
            // finds any afterwards.
            BLL.D_OperInfo.Delete(code);
            TestSupport.Login(TestSupport.Admin);
            Assert.False(BLL.D_OperInfo.Exists(code));
            Assert.False(BLL.M_OperRight.Exists(code, levelRights[0]));
            Assert.Empty(BLL.M_OperRight.GetRoleListM(code));
        }

        [Fact]
        public void RoleListHoldsOnlyGrantedRightsAndRegrantingStartsFromNone()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string code = TestSupport.NewOper('3', th, "");
            // Sorted, so that the first two rights and the list compared below are taken in the
            // same order.
            var levelRights = BLL.C_CodeNote.GetListAllRoles("3").Select(a => a.CodeVal).OrderBy(a => a).ToList();
            Assert.True(levelRights.Count >= 2);

            BLL.M_OperRight.Update(code, levelRights[0], 1);
            BLL.M_OperRight.Update(code, levelRights[1], 1);
            // GetRoleListM holds only the two granted rights, out of all the level's rights.
            Assert.Equal(levelRights.Take(2), BLL.M_OperRight.GetRoleListM(code).Select(a => a.BusiCode).OrderBy(a => a));

            // JT_OperSvc.Update: revoke all, then grant the chosen ones.
            BLL.M_OperRight.Update2(code);
            // After Update2 has revoked everything, only levelRights[1] is granted again.
            BLL.M_OperRight.Update(code, levelRights[1], 1);
            TestSupport.Login(TestSupport.Admin);
            Assert.Equal(new[] { levelRights[1] }, BLL.M_OperRight.GetRoleListNoCache(code));
            // Update2 revokes levelRights[0] but keeps its row, so Exists still holds while the
            // role list no longer names it.
            Assert.True(BLL.M_OperRight.Exists(code, levelRights[0]));

            // A right outside the seeded ones is added by Update.
            BLL.M_OperRight.Update(code, "9" + code, 1);
            // The right code "9" + code is unique to this operator, and Update creates the row and
            // grants it in one call.
            Assert.Contains("9" + code, BLL.M_OperRight.GetRoleListNoCache(code));
            // Delete removes the row itself, unlike Update2, which only revokes.
            BLL.M_OperRight.Delete(code, "9" + code);
            Assert.False(BLL.M_OperRight.Exists(code, "9" + code));
        }

        [Fact]
        public void CustomersAreAddedFoundAndDeleted()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            // The phone number is unique and serves as the search filter below.
            string phone = TestSupport.Unique("139");
            // As AddCustom.ashx fills it.
            BLL.I_Customer.Add(new Model.I_Customer
            {
                UserName = "张三", Unit = "单位", UserAddress = "地址", Remak = "", UserPhone = phone, TypeName = "普通客户",
                AddTime = DateTime.Now, ThCode = th, City = "", EMail = "", Fav = "", Fax = "", InCount = 0, InPhone = "", QQ = "",
                Souce = 0, TypeID = "", userno = "", UserSex = ""
            });

            int pages = 0;
            // Filtering by the unique phone number gives one match and so 1 page.
            var found = BLL.I_Customer.GetList(0, 30, ref pages, phone);
            Assert.Equal(1, pages);
            var customer = found.Single();
            // UserID is not set in Add, so a positive value shows the database assigned the key.
            Assert.True(customer.UserID > 0);
            Assert.Equal("张三", new BLL.I_Customer().GetModel(customer.UserID).UserName);

            BLL.I_Customer.Delete(customer.UserID);
            TestSupport.Login(TestSupport.Admin);
            pages = 0;
            Assert.Empty(BLL.I_Customer.GetList(0, 30, ref pages, phone));
            // After Delete, both the BLL list and the DAL Exists check no longer find the
            // customer.
            Assert.False(WelviTia.DAL.I_Customer.Exists(customer.UserID));
        }

        [Fact]
        public void CustomersAndAccountsAreUpdatedByTheirOwnKey()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string mark = TestSupport.Unique("cu");
            // Three customers share one phone number, mark, and differ only by name (mark + 1 to
            // mark + 3).
            for (int i = 1; i <= 3; i++)
                BLL.I_Customer.Add(new Model.I_Customer { UserName = mark + i, UserPhone = mark, userno = "", ThCode = th, AddTime = DateTime.Now, InCount = 0, Souce = 0 });
            int pages = 0;
            // The DAL list takes the theatre and the mark and is sorted by UserID, so added[1] is
            // the second customer added.
            var added = WelviTia.DAL.I_Customer.GetList(0, 10, ref pages, th, mark).OrderBy(a => a.UserID).ToList();

            // Only the middle customer is updated; because all three share the phone number, the
            // check below shows the update is keyed on UserID alone.
            new WelviTia.DAL.I_Customer().Update(new Model.I_Customer { UserID = added[1].UserID, UserName = "改名", UserPhone = mark, userno = "", ThCode = th, AddTime = DateTime.Now, InCount = 0, Souce = 0 });
            TestSupport.Login(TestSupport.Admin);
            var customers = new WelviTia.DAL.I_Customer();
            // Expected names are mark + 1, "改名" and mark + 3: the two other customers keep theirs.
            Assert.Equal(new[] { mark + 1, "改名", mark + 3 }, added.Select(a => customers.GetModel(a.UserID).UserName));

            string first = TestSupport.Unique("u"), second = TestSupport.Unique("u");
            foreach (string code in new[] { first, second })
                WelviTia.DAL.I_UserInfo.Add(new Model.I_UserInfo { UserCode = code, UserName = "会员" + code, PassWord = "x", ThCode = th, Souce = 0, AddTime = DateTime.Now });
            // Only the second account is renamed; the first must keep "会员" + first, which shows
            // the update is keyed on UserCode.
            new WelviTia.DAL.I_UserInfo().Update(new Model.I_UserInfo { UserCode = second, UserName = "改名", PassWord = "y", ThCode = th, Souce = 0, AddTime = DateTime.Now });
            TestSupport.Login(TestSupport.Admin);
            var accounts = new WelviTia.DAL.I_UserInfo();
            Assert.Equal(new[] { "会员" + first, "改名" }, new[] { accounts.GetModel(first, 0).UserName, accounts.GetModel(second, 0).UserName });
        }

        [Fact]
        public void CardsAndBookingsAreFoundChangedAndDeletedByTheirOwnCode()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string first = TestSupport.Unique("K"), second = TestSupport.Unique("K");
            foreach (string code in new[] { first, second })
                WelviTia.DAL.D_KaInfo.Add(new Model.D_KaInfo { Kacode = code, ThCode = th, pusername = "持卡人", allamt = 100, note = "0", State = 1 });
            var cards = new WelviTia.DAL.D_KaInfo();
            Assert.True(WelviTia.DAL.D_KaInfo.Exists(second, th));
            Assert.Equal(second, cards.GetModel(second, th).Kacode);
            // Only the second card's allamt changes, to 50; the first must stay at 100.
            cards.Update(new Model.D_KaInfo { Kacode = second, ThCode = th, pusername = "持卡人", allamt = 50, note = "0", State = 1 });
            TestSupport.Login(TestSupport.Admin);
            cards = new WelviTia.DAL.D_KaInfo();
            Assert.Equal(new decimal?[] { 100, 50 }, new[] { cards.GetModel(first, th).allamt, cards.GetModel(second, th).allamt });
            // Deleting by card code and theatre leaves the first card in place.
            cards.Delete(second, th);
            TestSupport.Login(TestSupport.Admin);
            Assert.Equal(new[] { true, false }, new[] { WelviTia.DAL.D_KaInfo.Exists(first, th), WelviTia.DAL.D_KaInfo.Exists(second, th) });

            // two bookings of one day
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            string one = TestSupport.Unique("B"), two = TestSupport.Unique("B");
            foreach (string order in new[] { one, two })
                WelviTia.DAL.H_BookInfo.Add(new Model.H_BookInfo { ordercode = order, orderdate = day, usertxt = "订票人" + order, ThCode = th });
            Assert.Equal("订票人" + two, WelviTia.DAL.H_BookInfo.GetModel(two, day, 0).usertxt);
            // Delete takes the order code and the day; because both bookings share the day, the
            // check below shows only the order code picks the row.
            WelviTia.DAL.H_BookInfo.Delete(two, day);
            TestSupport.Login(TestSupport.Admin);
            // Exists looks a booking up by order code and theatre, not by day.
            Assert.Equal(new[] { true, false }, new[] { WelviTia.DAL.H_BookInfo.Exists(one, th), WelviTia.DAL.H_BookInfo.Exists(two, th) });
        }

        [Fact]
        public void CallRecordsAreListedAndDeletedWithinTheTheatre()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string oper = TestSupport.NewOper('3', th, "");
            WelviTia.DAL.I_Requirement.Add(new Model.I_Requirement { ThCode = th, OperCode = oper, UserName = "李四", RequirementContent = "要两张票", RequirementDate = DateTime.Now });
            // GetList(oper) lists the operator's records; this operator is new, so it has exactly
            // one.
            var record = WelviTia.DAL.I_Requirement.GetList(oper).Single();
            Assert.Equal("要两张票", record.RequirementContent);

            record.HandleContent = "已回电";
            // The record read back is changed and written back, with HandleContent set.
            WelviTia.DAL.I_Requirement.Update(record);
            TestSupport.Login(oper);
            // GetModel takes the theatre together with the record id.
            Assert.Equal("已回电", new WelviTia.DAL.I_Requirement().GetModel(th, record.RequirementID).HandleContent);

            // RequestionHandler deletes within the operator's own theatre only.
            string other = TestSupport.NewTheatre("");
            // The id alone is not enough: deleting it under another theatre's code throws.
            Assert.Throws<InvalidOperationException>(() => WelviTia.DAL.I_Requirement.Delete(other, record.RequirementID));
            // Oper() is the operator logged in just above, so its ThCode is th and the delete
            // succeeds.
            WelviTia.DAL.I_Requirement.Delete(new BLL.D_OperInfo().Oper().ThCode, record.RequirementID);
            TestSupport.Login(oper);
            Assert.Empty(WelviTia.DAL.I_Requirement.GetList(oper));
        }

        [Fact]
        public void ShowsAreLockedListedByLevelAndByDates()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string other = TestSupport.NewTheatre("");
            string mark = TestSupport.Unique("演");
            string show = TestSupport.Unique("S"), away = TestSupport.Unique("S");
            // Both shows begin 30 days from today and last two hours, which the date checks below
            // rely on.
            DateTime begin = DateTime.Today.AddDays(30);
            BLL.D_TitleInfo.Add(new Model.D_TitleInfo { StitleCode = show, Stitlename = mark + "甲", Stitlesort = "话剧", Begindate = begin, EndDate = begin.AddHours(2), ThCode = th, IsWeb = 0, note = "0" });
            BLL.D_TitleInfo.Add(new Model.D_TitleInfo { StitleCode = away, Stitlename = mark + "乙", Stitlesort = "话剧", Begindate = begin, EndDate = begin.AddHours(2), ThCode = other, IsWeb = 0, note = "0" });

            // SetStatus toggles the lock: the first call returns "锁定" and sets note to "1".
            Assert.Equal("锁定", BLL.D_TitleInfo.SetStatus(show));
            TestSupport.Login(TestSupport.Admin);
            Assert.Equal("1", new BLL.D_TitleInfo().GetModel(show).note);
            // The second call unlocks the show again and returns "正常".
            Assert.Equal("正常", BLL.D_TitleInfo.SetStatus(show));

            string system = TestSupport.NewOper('0', th, ""), admin = TestSupport.NewOper('3', th, ""), seller = TestSupport.NewOper('1', th, "");
            Func<string, List<string>> list = oper =>
            {
                TestSupport.Login(oper);
                int pages = 0;
                return new BLL.D_TitleInfo().GetListByCurLevel(0, 30, ref pages, mark).Select(a => a.StitleCode).ToList();
            };
            // Level 0 lists the shows of both theatres; both sides are sorted because the order is
            // not fixed.
            Assert.Equal(new[] { show, away }.OrderBy(a => a), list(system).OrderBy(a => a));
            Assert.Equal(new[] { show }, list(admin));
            // Level 3 lists only its own theatre's show, and level 1 lists none.
            Assert.Empty(list(seller));

            // With both dates the day before the show begins, the show is listed; with both dates
            // the day after, it is not (next line), so the dates act as a lower bound on the
            // start.
            Assert.Contains(BLL.D_TitleInfo.GestListAll(th, begin.AddDays(-1), begin.AddDays(-1)), a => a.StitleCode == show);
            Assert.DoesNotContain(BLL.D_TitleInfo.GestListAll(th, begin.AddDays(1), begin.AddDays(1)), a => a.StitleCode == show);
            // Without dates, GestListAll lists every show of the theatre; th has only this one,
            // since away belongs to other.
            Assert.Equal(new[] { show }, BLL.D_TitleInfo.GestListAll(th).Select(a => a.StitleCode));

            BLL.D_TitleInfo.Delete(show);
            TestSupport.Login(TestSupport.Admin);
            Assert.False(BLL.D_TitleInfo.Exists(show));
            // SetStatus on a show that no longer exists still returns "锁定".
            Assert.Equal("锁定", BLL.D_TitleInfo.SetStatus(show));
        }

        [Fact]
        public void AreasAreAddedRenamedListedAndDeleted()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            // GetID gives the next area code, and no area has it yet.
            string code = BLL.D_Area.GetID();
            Assert.False(BLL.D_Area.Exists(code));
            // As JT_SubAreaSvc.Add fills it.
            BLL.D_Area.Add(new Model.D_Area { AreaCode = code, AreaName = "一楼", ThCode = th, ThName = "剧院" + th, x = "0", y = "0", ex = "0", ey = "0" });
            Assert.True(BLL.D_Area.Exists(code));
            // After the add, GetID moves on by one as a plain number: if code was 17, the next is
            // 18.
            Assert.Equal(Convert.ToString(Convert.ToInt32(code) + 1), BLL.D_Area.GetID());

            // Update is passed only the code, the new name and the theatre.
            BLL.D_Area.Update(new Model.D_Area { AreaCode = code, AreaName = "二楼", ThCode = th });
            TestSupport.Login(TestSupport.Admin);
            Assert.Equal("二楼", BLL.D_Area.GetList(th).Single().AreaName);

            BLL.D_Area.Delete(code);
            TestSupport.Login(TestSupport.Admin);
            Assert.False(BLL.D_Area.Exists(code));
        }

        [Fact]
        public void SeatTemplateIsDrawnPricedAndCopiedIntoAShow()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string sub = BLL.D_Area.GetID();
            // ex = 4 and ey = 3 give a seat grid of 4 columns by 3 rows.
            BLL.D_Area.Add(new Model.D_Area { AreaCode = sub, AreaName = "池座", ThCode = th, ThName = "剧院" + th, x = "0", y = "0", ex = "4", ey = "3" });
            // DrawSeateHandler: one seat per cell of 4 columns by 3 rows, numbered row by row.
            for (int i = 1; i <= 12; i++)
                BLL.D_SubArea.SeatCreate(i.ToString(), "4", "3", sub, "池座", th, sub);
            // The expected seat ids, "1" to "12", in the order the seat map returns them.
            string[] all = Enumerable.Range(1, 12).Select(a => a.ToString()).ToArray();
            // Seat 3 gets row "A", column "8", a note and a message, which the map and the show's
            // seats read back.
            BLL.D_SetSubArea.updateRow(sub, "3", "A");
            BLL.D_SetSubArea.updateCow(sub, "3", "8");
            BLL.D_SetSubArea.updateNote(sub, "3", "池座左");
            BLL.D_SetSubArea.updateMsg(sub, "3", "靠过道");
            // Seats 2 and 4 are hidden and seat 2 is shown again, so only seat 4 ends up hidden.
            BLL.D_SetSubArea.updateHide(sub, "2");
            BLL.D_SetSubArea.updateHide(sub, "4");
            BLL.D_SetSubArea.updateShow(sub, "2");
            // DrawPriceColor passes one object, changing only SixID.
            var price = new Model.D_SubAreaPrice { SubCode = sub, Color = "#ff0000", Price = "80", Ticketname = "甲票" };
            // The same object is saved for seats 1 to 3 at 80; changing it later must not change
            // the seats already saved.
            foreach (string seat in new[] { "1", "2", "3" })
            {
                price.SixID = seat;
                BLL.D_SubAreaPrice.updateSubArea(price);
            }
            // Seat 1 is priced again at 100, so the prices end up 100, 80, 80.
            price.SixID = "1";
            price.Price = "100";
            BLL.D_SubAreaPrice.updateSubArea(price);

            TestSupport.Login(TestSupport.Admin);
            var map = BLL.D_SubArea.GetSeatMap(sub, th);
            Assert.Equal(all, map.Select(a => a.sixid));
            Assert.Equal(new[] { "A", "8", "池座左", "靠过道" }, new[] { map[2].row, map[2].cow, map[2].note, map[2].msg });
            // Seat 2 kept the row and column of its grid place: row 1, column 2 in a grid 4
            // columns wide.
            Assert.Equal(new[] { "1", "2" }, new[] { map[1].row, map[1].cow });
            // The visible flag is "0" for seat 4 only and "1" for the others.
            Assert.Equal(all.Select(a => a == "4" ? "0" : "1"), map.Select(a => a.visible));
            Assert.Equal("甲票", map[1].ticketname);
            // Prices are compared after a decimal round trip, so a stored "100.00" matches "100".
            Assert.Equal(new[] { "100", "80", "80" }, map.Take(3).Select(a => Convert.ToString(Convert.ToDecimal(a.price))));

            string show = TestSupport.Unique("S");
            BLL.D_TitleInfo.Add(new Model.D_TitleInfo { StitleCode = show, Stitlename = "演出", Begindate = DateTime.Today.AddDays(3), EndDate = DateTime.Today.AddDays(3), ThCode = th, IsWeb = 0 });
            // AddProc copies the theatre's seat template into the new show.
            BLL.D_SubAreaProc.AddProc(show, th);
            TestSupport.Login(TestSupport.Admin);
            var seats = BLL.D_SubAreaProc.SeatListGet(show, sub, th);
            // GetSeatList lays the seats out in this order, row by row.
            Assert.Equal(all, seats.Select(a => a.Sixid));
            // The hidden seat 4 keeps Visible "0" in the copy, and seat 1 keeps its price of 100.
            Assert.Equal("0", seats[3].Visible);
            Assert.Equal(100m, seats[0].Price);
            // The seats are picked out of order ("11", "3", "1") and come back sorted by seat
            // number.
            var picked = BLL.D_SubAreaProc.CheckListGet(th, sub, show, new[] { "11", "3", "1" });
            Assert.Equal(new[] { "1", "3", "11" }, picked.Select(a => a.Sixid));
            // The second picked seat is seat 3, so its row and column read "A排8号".
            Assert.Equal("A排8号", picked[1].Row + "排" + picked[1].Cow + "号");
            var names = BLL.D_SubAreaProc.GetTicketName(show, sub);
            // GetTicketName gives one entry per distinct price, 80 and 100, both named "甲票"; the
            // prices are sorted because their order is not fixed.
            Assert.Equal(new decimal?[] { 80m, 100m }, names.Select(a => a.Price).OrderBy(a => a));
            Assert.True(names.All(a => a.Ticketname == "甲票"));
        }

        [Fact]
        public void BundlesGetTheNextCodeAndAreListedPerShow()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string show = TestSupport.Unique("S");
            // GetIndex gives the code the next bundle should take.
            string code = WelviTia.DAL.D_TaoTab.GetIndex();
            // As JT_SaleZC.BtnAdd_Click fills it.
            WelviTia.DAL.D_TaoTab.Add(new Model.D_TaoTab { concertcode = show, status = 1, TaoCode = code, TaoName = "家庭套票", TaoPortfolio = "成人|成人|儿童", TaoPrice = 250m, ThCode = th });
            // After the add, GetIndex moves on by one.
            Assert.Equal(Convert.ToString(Convert.ToInt32(code) + 1), WelviTia.DAL.D_TaoTab.GetIndex());

            Assert.Equal(new[] { code }, WelviTia.DAL.D_TaoTab.GetList(show, th).Select(a => a.TaoCode));
            // The list is filtered by theatre too: another theatre code finds nothing for the same
            // show.
            Assert.Empty(WelviTia.DAL.D_TaoTab.GetList(show, "x" + th));
            // Getlist, with a lower-case l, filters by show only.
            Assert.Equal("成人|成人|儿童", WelviTia.DAL.D_TaoTab.Getlist(show).Single().TaoPortfolio);
            Assert.Equal(250m, BLL.D_TaoTab.GetModel(code, th, show).TaoPrice);
        }

        [Fact]
        public void InvoiceNumberAdvancesKeepingItsWidth()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            // A fresh theatre has no invoice stock row yet.
            Assert.False(BLL.D_Tax.Exists(th));
            // D_Tax has no LINQ key, so the stock row is written by SQL as an administrator would.
            WelviTia.DAL.DbHelper.GetAccess.ExecuteCommand("insert into D_Tax (Fpmc, Fpdm, fpsy, fpqs, fpsz, swbh, qymc, ThCode) values ({0},{1},{2},{3},{4},{5},{6},{7})",
                "定额发票", "1100", "00000099", "00000001", "00000100", "110", "剧院" + th, th);
            Assert.True(BLL.D_Tax.Exists(th));
            // fpsy goes from "00000099" to "00000100", keeping eight digits with leading zeros,
            // and so reaches fpsz.
            BLL.D_Tax.UpdateSY(th);
            var tax = new BLL.D_Tax().GetModel(th);
            Assert.Equal("00000100", tax.fpsy);
            // The callers' "stock used up" test.
            Assert.Equal(tax.fpsz, tax.fpsy);
        }
    }
}
