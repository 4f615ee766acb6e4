using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>Sales in a theatre with an invoice stock (D_Tax): each sold ticket takes the next invoice number
    /// and is recorded in the day's invoice file (XmlFile/yyyyMMddU&lt;swbh&gt;.xml).</summary>
    public class InvoiceTests
    {
        [Fact]
        public void EachSoldTicketIsRecordedInTheDaysInvoiceFileUntilTheStockIsUsedUp()
        {
            TestSupport.Login(TestSupport.Admin);
            string th = TestSupport.NewTheatre("");
            string oper = TestSupport.NewOper('3', th, "");
            string swbh = TestSupport.Unique("SW");
            var db = DAL.DbHelper.GetAccess;
            // D_Tax has no LINQ key, so the stock row is written by SQL as an administrator would.
            db.ExecuteCommand("insert into D_Tax (Fpmc, Fpdm, fpsy, fpqs, fpsz, swbh, qymc, ThCode) values ({0},{1},{2},{3},{4},{5},{6},{7})",
                "定额发票", "1100", "00000001", "00000001", "00000100", swbh, "剧院" + th, th);
            var show = new SaleShow(th);
            var site = SiteClient.LoginAs(oper, "888888");
            var json = new HttpClient(new HttpClientHandler { CookieContainer = site.Cookies });
            string file = "XmlFile/" + DateTime.Now.ToString("yyyyMMdd") + "U" + swbh + ".xml";
            Func<string, string> sell = seats => site.Get("SaleTicket.ashx?Sixid=" + Uri.EscapeDataString(seats) + "&Zhekou=10&SaleModel=1&UserName=&UserTel=&UserAddress=&UnitCode=&IsSend=0&PayModel=1"
                + "&TaoCode=&SumAmt=100&ICCode=1&TitleCode=" + show.TitleCode + "&AreaCode=" + show.AreaCode + "&Msg=");
            Func<int, string> sellThroughService = seat => json.PostAsync(TestSupport.BaseUrl + "Service/JT_TicketOperateSvc.asmx/SaleTicket", new StringContent(
                "{\"saleParm\":{\"ThCode\":\"" + th + "\",\"TitleCode\":\"" + show.TitleCode + "\",\"AreaCode\":\"" + show.AreaCode + "\",\"Sixid\":\"" + seat + "\",\"ICCode\":\"无\",\"IsSend\":0,"
                + "\"Msg\":\"\",\"PayModel\":\"1\",\"SaleModel\":\"普通销售\",\"SumAmt\":100,\"SumCount\":1,\"TaoCode\":\"\",\"UnitCode\":\"\",\"UserAddress\":\"\",\"UserName\":\"\",\"UserTel\":\"\",\"Zhekou\":\"10\"}}",
                Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
            Func<string[]> numbers = () => Regex.Matches(site.Get(file), "<Fphm>(\\d+)</Fphm>").Cast<Match>().Select(m => m.Groups[1].Value).OrderBy(a => a).ToArray();

            Assert.StartsWith("select top 1", sell("G1|G2|"));
            Assert.Equal(new[] { "00000001", "00000002" }, numbers());

            // four sales at once through the service: each keeps its own record and number
            var answers = Task.WhenAll(Enumerable.Range(3, 4).Select(seat => Task.Run(() => sellThroughService(seat)))).Result;
            Assert.All(answers, a => Assert.StartsWith("{\"d\":\"select top 1", a));
            Assert.Equal(new[] { "00000001", "00000002", "00000003", "00000004", "00000005", "00000006" }, numbers());

            // a number already in the day's file (as another stock of the same taxpayer may hold it): the record can't be
            // written, and the sale answers with the site's error page, not as if all went well
            db.ExecuteCommand("update D_Tax set fpsy={0} where ThCode={1}", "00000001", th);
            string failed = sell("G7|");
            Assert.Contains("<title>错误信息</title>", failed);
            Assert.DoesNotContain("select top 1", failed);
            Assert.Equal(6, numbers().Length);

            // the stock used up: "1", and the seat is not sold
            db.ExecuteCommand("update D_Tax set fpsy=fpsz where ThCode={0}", th);
            Assert.Equal("1", sell("G8|"));
            Assert.Contains("未 售", site.Get("GetSeatList.ashx?SubCode=" + show.AreaCode + "&ThCode=" + th + "&TitleCode=" + show.TitleCode + "&Size=13&Point=0&IsCow=0").Split('\n').Single(d => d.Contains("id=\"G8\"")));
        }
    }
}
