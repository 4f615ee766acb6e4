/*
 * Exercises the site's web services over HTTP as the browser's script proxies call them, checking
 * the JSON answers of the operator, code-list, customer, area, sale and printer methods. The
 * constructor signs in once through Login.aspx with a SiteClient, then builds a second HttpClient
 * on that client's cookie container, so JSON, SOAP and plain page requests all carry the same
 * forms cookie. Call is the one path for JSON calls: it builds the service URL, posts the body and
 * asserts success or failure as asked. Some tests reset the request context with TestSupport.Login
 * and then read back through BLL or DAL what a service wrote.
 */
using System;
using System.Net.Http;
using System.Text;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>The web services (Service/*.asmx) called as the browser's script proxies call them: POST application/json,
    /// the answer wrapped in {"d":...}; signed in as the seeded administrator.</summary>
    public class ServiceTests : IClassFixture<SaleShow>
    {
        /// <summary>
        /// xunit shares this fixture across the class; it supplies the theatre, title and area
        /// codes of the seeded show used by the area and sale tests.
        /// </summary>
        private readonly SaleShow show;
        private readonly SiteClient site;
        /// <summary>
        /// Shares site's CookieContainer, so the sign-in cookie set during login goes with every
        /// service call made through this client.
        /// </summary>
        private readonly HttpClient json;

        public ServiceTests(SaleShow show)
        {
            this.show = show;
            // xunit builds a new instance for each test, so every test signs in afresh as the
            // seeded administrator.
            site = SiteClient.LoginAs(TestSupport.Admin, TestSupport.AdminPassword);
            json = new HttpClient(new HttpClientHandler { CookieContainer = site.Cookies });
        }

        /// <summary>Calls a web method with a JSON body; returns the answer's text. The call must succeed, or fail when ok is false.</summary>
        private string Call(string service, string method, string body, bool ok = true)
        {
            // The method name follows the .asmx path, as script services expect; .Result blocks
            // until the answer arrives.
            var response = json.PostAsync(TestSupport.BaseUrl + "Service/" + service + ".asmx/" + method,
                new StringContent(body, Encoding.UTF8, "application/json")).Result;
            string text = response.Content.ReadAsStringAsync().Result;
            // Compares the status with ok instead of asserting success, so a call made with ok
            // false passes only on a non-success status; the body goes into the message to show
            // the server's answer.
            Assert.True(response.IsSuccessStatusCode == ok, method + ": " + text);
            return text;
        }

        /// <summary>
        /// Builds the {"model":...} body for Add and Update; code and barcode are separate so the
        /// account and barcode checks can be hit one at a time, level may be empty for the refused
        /// case, and roles is a list of rights each ending in "|", e.g. "3001|3002|".
        /// </summary>
        private static string Oper(string code, string barcode, string level, string roles)
        {
            return "{\"model\":{\"OperCode\":\"" + code + "\",\"OperName\":\"售票员" + code + "\",\"CurLevel\":\"" + level + "\",\"CurStatus\":\"0\",\"ZheKou\":\"10\","
                + "\"ThCode\":\"1001\",\"ThName\":\"示例剧院\",\"SaleType\":\"1\",\"barcode\":\"" + barcode + "\",\"CompanyCode\":\"\",\"Roles\":\"" + roles + "\"}}";
        }

        [Fact]
        public void OperatorIsAddedWithRightsAndReadBack()
        {
            string code = TestSupport.Unique("op");
            // Order matters: the second Add reuses the account with a new barcode and the third
            // reuses the barcode with a new account, so each duplicate check answers with its own
            // message and a success status.
            Assert.Equal("{\"d\":\"操作成功！\"}", Call("JT_OperSvc", "Add", Oper(code, code, "1", "1001|")));
            Assert.Equal("{\"d\":\"此用户账号已存！\"}", Call("JT_OperSvc", "Add", Oper(code, code + "x", "1", "1001|")));
            Assert.Equal("{\"d\":\"此员工条码已存在！\"}", Call("JT_OperSvc", "Add", Oper(code + "x", code, "1", "1001|")));

            // The single right from "1001|" comes back as one row with CurRight 1;
            // GetRoleBussiness.ashx then answers the same right code as plain text.
            Assert.Equal("{\"d\":[{\"OperCode\":\"" + code + "\",\"BusiCode\":\"1001\",\"CurRight\":1}]}", Call("JT_OperSvc", "GetRoleList", "{\"OperCode\":\"" + code + "\"}"));
            string model = Call("JT_OperSvc", "GetModel", "{\"OperCode\":\"" + code + "\"}");
            Assert.Contains("\"OperName\":\"售票员" + code + "\",\"CurLevel\":\"1\"", model);
            Assert.Equal("1001", site.Get("GetRoleBussiness.ashx?OperCode=" + code));

            // a level that is no level is refused, not taken as done
            Call("JT_OperSvc", "Update", Oper(code, code, "", "3001|"), false);
            // Reading the model back shows that the refused update left the level at 1.
            Assert.Contains("\"CurLevel\":\"1\"", Call("JT_OperSvc", "GetModel", "{\"OperCode\":\"" + code + "\"}"));

            // a theatre administrator now, with two of the 3... rights
            Call("JT_OperSvc", "Update", Oper(code, code, "3", "3001|3002|"));
            Assert.Contains("\"CurLevel\":\"3\"", Call("JT_OperSvc", "GetModel", "{\"OperCode\":\"" + code + "\"}"));
            // Exactly these two rows are expected, so the 1001 right granted at Add no longer
            // appears after Update.
            Assert.Equal("{\"d\":[{\"OperCode\":\"" + code + "\",\"BusiCode\":\"3001\",\"CurRight\":1},{\"OperCode\":\"" + code + "\",\"BusiCode\":\"3002\",\"CurRight\":1}]}",
                Call("JT_OperSvc", "GetRoleList", "{\"OperCode\":\"" + code + "\"}"));

            // isRePwd answers with a message even for an unknown account, so both cases succeed at
            // HTTP level and differ only in the text.
            Assert.Equal("{\"d\":\"此账号密码已重置成：888888。\"}", Call("JT_OperSvc", "isRePwd", "{\"OperCode\":\"" + code + "\"}"));
            Assert.Equal("{\"d\":\"不存在此用户账号！\"}", Call("JT_OperSvc", "isRePwd", "{\"OperCode\":\"" + code + "x\"}"));
            Assert.Equal("{\"d\":\"此用户已登录中,暂不能删除！\"}", Call("JT_OperSvc", "Delete", "{\"OperCode\":\"" + TestSupport.Admin + "\"}"));
            // the signed-in operator within a list: nobody of it is deleted
            Assert.Equal("{\"d\":\"此用户已登录中,暂不能删除！\"}", Call("JT_OperSvc", "Delete", "{\"OperCode\":\"" + code + "|" + TestSupport.Admin + "|\"}"));
            // The refused list delete must leave the administrator in place; deleting code alone
            // then succeeds, and isRePwd reports the account missing.
            Assert.Contains("\"OperCode\":\"" + TestSupport.Admin + "\"", Call("JT_OperSvc", "GetModel", "{\"OperCode\":\"" + TestSupport.Admin + "\"}"));
            Assert.Equal("{\"d\":\"删除成功！\"}", Call("JT_OperSvc", "Delete", "{\"OperCode\":\"" + code + "|\"}"));
            Assert.Equal("{\"d\":\"不存在此用户账号！\"}", Call("JT_OperSvc", "isRePwd", "{\"OperCode\":\"" + code + "\"}"));
        }

        [Fact]
        public void OperatorListsOfLevelsRightsAndTheatres()
        {
            // The same levels list is served by two services, and the test expects the answer text
            // of both to be identical.
            string levels = Call("JT_OperSvc", "Oper_Level", "{}");
            Assert.Contains("\"GroupCode\":\"OperLevel\",\"GroupName\":\"操作员级别\",\"CodeVal\":\"0\"", levels);
            Assert.Equal(levels, Call("JT_CodeNote", "OperLevel", "{}"));
            Assert.Contains("\"GroupCode\":\"OperStatus\"", Call("JT_CodeNote", "OperStatus", "{}"));
            // For level 1 the rights list includes 1001 but not 3001.
            string seller = Call("JT_OperSvc", "GetListAllRoles", "{\"level\":\"1\"}");
            Assert.Contains("\"CodeVal\":\"1001\"", seller);
            Assert.DoesNotContain("\"CodeVal\":\"3001\"", seller);
            Assert.Contains("\"ThCode\":\"" + show.ThCode + "\"", Call("JT_OperSvc", "Th_GetList", "{}"));
        }

        [Fact]
        public void TitleSortIsAddedEditedAndDeleted()
        {
            // The prefix plus eight digits gives a nine-character code that no earlier run used.
            string val = TestSupport.Unique("s");
            Assert.Equal("{\"d\":\"添加成功！\"}", Call("JT_CodeNote", "AddTitleSort", "{\"CodeNote\":\"歌剧\",\"CodeVal\":\"" + val + "\"}"));
            // A repeated CodeVal is refused by message, not by a failure status.
            Assert.Equal("{\"d\":\"改类别编号已存在！\"}", Call("JT_CodeNote", "AddTitleSort", "{\"CodeNote\":\"歌剧\",\"CodeVal\":\"" + val + "\"}"));
            Assert.Contains("\"CodeVal\":\"" + val + "\",\"CodeNote\":\"歌剧\"", site.Get("TitleTypeHandler.ashx"));

            Call("JT_CodeNote", "Update", "{\"CodeNote\":\"舞剧\",\"CodeVal\":\"" + val + "\"}");
            Assert.Contains("\"GroupCode\":\"TitleSort\",\"GroupName\":\"演出类别\",\"CodeVal\":\"" + val + "\",\"CodeNote\":\"舞剧\"",
                Call("JT_CodeNote", "GetModel", "{\"CodeVal\":\"" + val + "\"}"));

            Call("JT_CodeNote", "Delete", "{\"CodeVal\":\"" + val + "\"}");
            // GetModel on a deleted value answers a model whose CodeVal is null rather than
            // failing.
            Assert.Contains("\"CodeVal\":null", Call("JT_CodeNote", "GetModel", "{\"CodeVal\":\"" + val + "\"}"));
            Assert.DoesNotContain("\"CodeVal\":\"" + val + "\"", site.Get("TitleTypeHandler.ashx"));
            Call("JT_CodeNote", "Delete", "{\"CodeVal\":\"" + val + "\"}", false); // a sort that is gone can't be deleted again
        }

        [Fact]
        public void CustomersAreDeleted()
        {
            // The unique tel doubles as the search key, so only the three customers added here
            // match it.
            string tel = TestSupport.Unique("del");
            for (int i = 0; i < 3; i++)
                site.Get("AddCustom.ashx?Name=" + Uri.EscapeDataString("删" + i) + "&Tel=" + tel + "&Address=&Unit=&Remake=");
            // A fresh context as admin is needed before calling DAL directly from the test
            // process.
            TestSupport.Login(TestSupport.Admin);
            int pages = 0;
            // The tel passed last narrows the list, the first page of up to 10 rows, to the three
            // added here; pages is filled by reference.
            var added = DAL.I_Customer.GetList(0, 10, ref pages, tel);
            Assert.Equal(3, added.Count);

            Call("JT_CustomSvc", "Delete", "{\"ID\":\"" + added[0].UserID + "\"}");
            // Deletes takes a list of IDs each ending in "|", while Delete takes one ID.
            Call("JT_CustomSvc", "Deletes", "{\"ID\":\"" + added[1].UserID + "|" + added[2].UserID + "|\"}");
            // Logging in again gives a new request context and new Items, so the re-read does not
            // reuse the earlier request's data context.
            TestSupport.Login(TestSupport.Admin);
            pages = 0;
            Assert.Empty(DAL.I_Customer.GetList(0, 10, ref pages, tel));
        }

        [Fact]
        public void AreaIsAddedRenamedAndDeleted()
        {
            string area = TestSupport.Unique("S");
            Assert.Equal("{\"d\":\"添加成功！\"}", Call("JT_SubAreaSvc", "Add", "{\"AreaCode\":\"" + area + "\",\"AreaName\":\"楼座\",\"ThCode\":\"" + show.ThCode + "\",\"ThName\":\"\"}"));
            Assert.Equal("{\"d\":\"该分区编号已存在！\"}", Call("JT_SubAreaSvc", "Add", "{\"AreaCode\":\"" + area + "\",\"AreaName\":\"楼座\",\"ThCode\":\"" + show.ThCode + "\",\"ThName\":\"\"}"));
            // ExsitArea.ashx answers the text True for the area just added.
            Assert.Equal("True", site.Get("ExsitArea.ashx?SubCode=" + area));
            Assert.Equal("{\"d\":\"修改成功！\"}", Call("JT_SubAreaSvc", "Update", "{\"AreaCode\":\"" + area + "\",\"AreaName\":\"包厢\",\"ThCode\":\"" + show.ThCode + "\"}"));
            TestSupport.Login(TestSupport.Admin);
            // Reads the rename back through BLL under a fresh context instead of through the
            // service.
            Assert.Equal("包厢", new BLL.D_Area().GetModel(area).AreaName);
            Assert.Equal("{\"d\":\"删除成功！\"}", Call("JT_SubAreaSvc", "Delete", "{\"AreaCode\":\"" + area + "\"}"));
            // Once the area is gone, both Delete and Update answer the not-found message with a
            // success status.
            Assert.Equal("{\"d\":\"不存在此分区！\"}", Call("JT_SubAreaSvc", "Delete", "{\"AreaCode\":\"" + area + "\"}"));
            Assert.Equal("{\"d\":\"不存在此分区！\"}", Call("JT_SubAreaSvc", "Update", "{\"AreaCode\":\"" + area + "\",\"AreaName\":\"x\",\"ThCode\":\"" + show.ThCode + "\"}"));
        }

        [Fact]
        public void SeatIsSoldThroughTheService()
        {
            // A one-seat sale of seat 1 in the fixture's area at amount 100 with discount 10; the
            // same request is posted twice.
            string parm = "{\"saleParm\":{\"ThCode\":\"" + show.ThCode + "\",\"TitleCode\":\"" + show.TitleCode + "\",\"AreaCode\":\"" + show.AreaCode + "\",\"Sixid\":\"1\","
                + "\"ICCode\":\"无\",\"IsSend\":0,\"Msg\":\"\",\"PayModel\":\"1\",\"SaleModel\":\"普通销售\",\"SumAmt\":100,\"SumCount\":1,\"TaoCode\":\"\",\"UnitCode\":\"\","
                + "\"UserAddress\":\"\",\"UserName\":\"服务买票\",\"UserTel\":\"135\",\"Zhekou\":\"10\"}}";
            string print = Call("JT_TicketOperateSvc", "SaleTicket", parm);
            Assert.StartsWith("{\"d\":\"select top 1 \\u0027条形码\\u0027=barcode", print);
            Assert.Contains("Sixid like \\u00271\\u0027 and  TitleCode like \\u0027" + show.TitleCode + "\\u0027", print);
            Assert.Equal("{\"d\":\"2\"}", Call("JT_TicketOperateSvc", "SaleTicket", parm)); // sold already
            // The seat map of the fixture's area shows the seat as sold after the service call.
            Assert.Contains("已 售", site.Get("GetSeatList.ashx?SubCode=" + show.AreaCode + "&ThCode=" + show.ThCode + "&TitleCode=" + show.TitleCode + "&Size=13&Point=0&IsCow=0"));
        }

        [Fact]
        public void PrinterGetsItsConnectionAndSampleTicket()
        {
            // GetSQL answers the connection string the printer uses; the test expects the one for
            // the test database.
            Assert.Equal("{\"d\":\"Provider=SQLOLEDB.1;Data Source=127.0.0.1,14330;Initial Catalog=WelviTia;User ID=sa;Password=sa;\"}", Call("JT_TicketOperateSvc", "GetSQL", "{}"));
            // DesingTicket answers a sample print query built on a fixed placeholder barcode
            // rather than a sold ticket.
            Assert.StartsWith("{\"d\":\"select top 1 \\u0027条形码\\u0027=\\u0027123456789\\u0027", Call("JT_TicketOperateSvc", "DesingTicket", "{}"));
        }

        [Fact]
        public void ServicesAnswerSoapToo()
        {
            // A SOAP 1.1 envelope to the same .asmx, with SOAPAction naming the method, shows the
            // services answer XML as well as JSON.
            var request = new HttpRequestMessage(HttpMethod.Post, TestSupport.BaseUrl + "Service/JT_CodeNote.asmx");
            request.Headers.Add("SOAPAction", "\"http://tempuri.org/GetModel\"");
            request.Content = new StringContent("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<GetModel xmlns=\"http://tempuri.org/\"><CodeVal>01</CodeVal></GetModel></soap:Body></soap:Envelope>", Encoding.UTF8, "text/xml");
            var response = json.SendAsync(request).Result;
            string text = response.Content.ReadAsStringAsync().Result;
            // CodeVal 01 is expected to be a TitleSort entry of the code list.
            Assert.Contains("<GetModelResult>", text);
            Assert.Contains("<GroupCode>TitleSort</GroupCode>", text);
        }
    }
}
