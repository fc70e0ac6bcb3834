using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using EVTAVIA.Controllers;
using Xunit;

namespace Tests
{
    public class NoticeStreamTests
    {
        private sealed class Browser : MemoryStream
        {
            private readonly object gate = new object();
            public readonly ManualResetEventSlim Seen = new ManualResetEventSlim();

            public override void Write(byte[] buffer, int offset, int count)
            {
                lock (gate)
                {
                    base.Write(buffer, offset, count);
                }
                Seen.Set();
            }

            public string Text()
            {
                lock (gate)
                {
                    return Encoding.UTF8.GetString(ToArray());
                }
            }
        }

        [Fact]
        public void TheStreamOpensWhenTheBrowserConnectsThenCarriesEachNotice()
        {
            HttpResponseMessage response;
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/api/WltNotice", ""), new HttpResponse(TextWriter.Null));
            try
            {
                response = new WltNoticeController().Get(new HttpRequestMessage(HttpMethod.Get, "http://127.0.0.1/api/WltNotice"));
            }
            finally
            {
                HttpContext.Current = null;
            }
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("text/event-stream", response.Content.Headers.ContentType.MediaType);

            Browser browser = new Browser();
            response.Content.CopyToAsync(browser);
            Assert.True(browser.Seen.Wait(TimeSpan.FromSeconds(5)), "nothing reached the browser before the first notice");
            Assert.Equal(":\n\n", browser.Text());

            typeof(WltNoticeController).GetMethod("Send", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(string) }, null)
                .Invoke(null, new object[] { "visit plan changed" });
            SpinWait.SpinUntil(() => browser.Text().Contains("data:"), TimeSpan.FromSeconds(5));
            Assert.Equal(":\n\ndata:visit plan changed\n\n", browser.Text());
        }
    }
}
