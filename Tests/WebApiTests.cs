using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using EVTAVIA.Controllers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class WebApiTests
    {
        private static JObject Post(string body)
        {
            HttpResponseMessage response = new RalmevelWebApiController().WebApiInterface(JObject.Parse(body));
            return JObject.Parse(response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void GatewayReadsTheEnvelopeAndDispatchesTheMethodName()
        {
            JObject reply = Post("{\"Version\":\"belrator\",\"Method\":\"NoSuchWebMethod\",\"RequestData\":{\"UserName\":\"a\"}}");
            Assert.Equal("000", (string)reply["code"]);
            Assert.Equal("方法不存在", (string)reply["message"]);

            Assert.Equal("未知错误", (string)Post("{\"Method\":\"NoSuchWebMethod\"}")["message"]);
            Assert.Equal("", (string)Post("{\"version\":\"4.0\",\"method\":\"Echo\",\"RequestData\":{}}")["message"]);
        }

        private sealed class Capture : MemoryStream
        {
            public readonly ManualResetEventSlim Written = new ManualResetEventSlim();

            public override void Write(byte[] buffer, int offset, int count)
            {
                lock (this)
                {
                    base.Write(buffer, offset, count);
                }
                Written.Set();
            }

            public string Text()
            {
                lock (this)
                {
                    return Encoding.UTF8.GetString(ToArray());
                }
            }
        }

        [Fact]
        public void NoticePushesServerSentEventsToConnectedBrowsers()
        {
            HttpResponseMessage response = new WltNoticeController().Get(new HttpRequestMessage(HttpMethod.Get, "http://127.0.0.1/api/WltNotice"));
            Assert.Equal("text/event-stream", response.Content.Headers.ContentType.MediaType);

            Capture browser = new Capture();
            response.Content.CopyToAsync(browser);
            MethodInfo send = typeof(WltNoticeController).GetMethod("Send", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(string), typeof(string) }, null);
            send.Invoke(null, new object[] { "bill 7 approved", "notice" });

            Assert.True(browser.Written.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal("event:notice\ndata:bill 7 approved\n\n", browser.Text());
        }
    }
}
