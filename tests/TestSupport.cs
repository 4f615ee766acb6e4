using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelviTia.Tests
{
    /// <summary>What the tests share: the site's address, the seeded operator, a request context for BLL/DAL calls.</summary>
    public static class TestSupport
    {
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
            return prefix + (next++).ToString();
        }

        static long next = DateTime.Now.Ticks / 10000000 % 1000000 * 100;
    }
}
