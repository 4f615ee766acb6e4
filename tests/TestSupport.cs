using System;
using System.Text;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Web;
using WelviTia.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelviTia.Tests
{
    /// <summary>What the tests share: the site's address, the seeded operator, a request context for BLL/DAL calls.</summary>
    public static class TestSupport
    {
        /// <summary>Under Mono, once System.Web starts in xunit's AppDomain, configuration comes from the web configuration,
        /// which does not see this assembly's .config: the connection string is read before and put where DBConfig caches it.</summary>
        static TestSupport()
        {
            CacheHelp.Insert("ConnectionStrings_Collect", ConfigurationManager.ConnectionStrings["DBConncetion"].ConnectionString, 120);
        }

        public const string Admin = "admin";
        public const string AdminPassword = "888888";

        public static string BaseUrl
        {
            get { return "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("WELVITIA_PORT") ?? "8080") + "/"; }
        }

        /// <summary>A fresh request by this operator: HttpContext.Current.User is the operator, Items (and so the DataContext) is new.</summary>
        public static void Login(string operCode)
        {
            var context = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
            context.User = new GenericPrincipal(new GenericIdentity(operCode ?? ""), new string[0]);
            HttpContext.Current = context;
        }

        /// <summary>A code no earlier run used, at most 10 characters.</summary>
        public static string Unique(string prefix)
        {
            return prefix + (next++).ToString("D8");
        }

        static long next = DateTime.Now.Ticks / 10000000 % 1000000 * 100;

        /// <summary>A new theatre of the company.</summary>
        public static string NewTheatre(string company)
        {
            string th = Unique("T");
            BLL.C_TheaterInfo.Add(new Model.C_TheaterInfo { ThCode = th, ThName = "剧院" + th, CompayCode = company, ThState = 1 });
            return th;
        }

        /// <summary>An operator as JT_OperSvc.Add makes one: password 888888, the rights of the level seeded, only the given ones granted.</summary>
        public static string NewOper(char level, string th, string company, params string[] rights)
        {
            string code = Unique("O");
            BLL.D_OperInfo.Add(new Model.D_OperInfo
            {
                OperCode = code, OperName = "操作员" + code, ThCode = th, ThName = "剧院" + th, CompanyCode = company,
                barcode = code, CurCheckNum = 0, CurLevel = level, CurStatus = '0', SaleType = "1", ZheKou = 10.0m,
                Password = DESEncrypt.Encrypt("888888")
            });
            foreach (string right in rights)
                BLL.M_OperRight.Update(code, right, 1);
            return code;
        }
    }

    /// <summary>A browser on the running site: keeps its cookies, signs in through Login.aspx, posts forms back.</summary>
    public class SiteClient
    {
        public const string FormsCookieName = ".ASPXAUTH";

        public readonly CookieContainer Cookies = new CookieContainer();
        private readonly HttpClient client;

        /// <summary>The last response (after redirects) and its address.</summary>
        public HttpResponseMessage Response { get; private set; }
        public Uri Url { get { return Response.RequestMessage.RequestUri; } }

        public SiteClient()
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies });
        }

        /// <summary>A client signed in as this operator (the Login.aspx form with the captcha the browser was given).</summary>
        public static SiteClient LoginAs(string operCode, string password)
        {
            var site = new SiteClient();
            string body = site.Login(operCode, password);
            Assert.True(site.HasFormsCookie, "login as " + operCode + " failed: " + body);
            return site;
        }

        /// <summary>Opens Login.aspx, fetches the captcha image and posts the form; returns the page it ends on.</summary>
        public string Login(string operCode, string password)
        {
            string page = Get("Login.aspx");
            Get("CheckCodeHandler.ashx");
            return PostBack("Login.aspx", page, new Dictionary<string, string>
            {
                { "txtOperCode", operCode }, { "txtPwd", password }, { "txtCheckCode", Cookie("CheckCode") }, { "btnLogin", "登录" }
            });
        }

        public bool HasFormsCookie
        {
            get { return Cookie(FormsCookieName) != null; }
        }

        /// <summary>The value of a cookie the site set, or null.</summary>
        public string Cookie(string name)
        {
            Cookie c = Cookies.GetCookies(new Uri(TestSupport.BaseUrl))[name];
            return c == null || c.Value == "" ? null : c.Value;
        }

        public string Get(string path)
        {
            Response = client.GetAsync(TestSupport.BaseUrl + path).Result;
            return Response.Content.ReadAsStringAsync().Result;
        }

        public string Post(string path, IDictionary<string, string> fields)
        {
            // encoded by hand: FormUrlEncodedContent refuses fields past 65,519 characters (a large __VIEWSTATE)
            string body = string.Join("&", fields.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value)));
            Response = client.PostAsync(TestSupport.BaseUrl + path, new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded")).Result;
            return Response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>Posts page (the HTML last got from path) back: its hidden fields (__VIEWSTATE, __EVENTVALIDATION, ...),
        /// then the given fields, and __EVENTTARGET/__EVENTARGUMENT when an event target is named.</summary>
        public string PostBack(string path, string page, IDictionary<string, string> fields, string eventTarget = null, string eventArgument = "")
        {
            var form = HiddenFields(page);
            if (eventTarget != null)
            {
                form["__EVENTTARGET"] = eventTarget;
                form["__EVENTARGUMENT"] = eventArgument;
            }
            foreach (var f in fields)
                form[f.Key] = f.Value;
            return Post(path, form);
        }

        /// <summary>The hidden inputs of a page, by name.</summary>
        public static Dictionary<string, string> HiddenFields(string page)
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(page, "<input[^>]*>", RegexOptions.IgnoreCase))
            {
                string tag = input.Value;
                if (Attribute(tag, "type") == "hidden" && Attribute(tag, "name") != null)
                    fields[Attribute(tag, "name")] = Attribute(tag, "value") ?? "";
            }
            return fields;
        }

        private static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "\\s*=\\s*\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
        }
    }
}
