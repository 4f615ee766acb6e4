using System.Net;
using System.Net.Http;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>Theatre.UI at /theatre: Application_Start registers the routes, and requests go through MVC's routing.</summary>
    public class TheatreUITests
    {
        private static HttpResponseMessage Get(string path, out string body)
        {
            using (var client = new HttpClient())
            {
                var response = client.GetAsync(TestSupport.BaseUrl + path).Result;
                body = response.Content.ReadAsStringAsync().Result;
                return response;
            }
        }

        [Fact]
        public void RequestUnderTheatreIsRoutedToMvc()
        {
            // The default route maps the path to a controller, which the application does not have yet.
            string body;
            Assert.Equal(HttpStatusCode.NotFound, Get("theatre/Home/Index/1", out body).StatusCode);
            Assert.Contains("does not implement IController", body);
        }

        [Fact]
        public void AxdRequestIsIgnoredByRouting()
        {
            string body;
            Assert.Equal(HttpStatusCode.NotFound, Get("theatre/Missing.axd/x", out body).StatusCode);
            Assert.DoesNotContain("IController", body);
        }
    }
}
