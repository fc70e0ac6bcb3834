using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using EVTAVIA.Controllers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class LoginTests
    {
        private sealed class FakeSession : HttpSessionStateBase
        {
        }

        private sealed class FakeResponse : HttpResponseBase
        {
            private readonly HttpCookieCollection cookies = new HttpCookieCollection();
            public override HttpCookieCollection Cookies => cookies;
        }

        private sealed class FakeContext : HttpContextBase
        {
            private readonly HttpSessionStateBase session = new FakeSession();
            private readonly HttpResponseBase response = new FakeResponse();
            public override HttpSessionStateBase Session => session;
            public override HttpResponseBase Response => response;
        }

        [Fact]
        public void LoginToAnUnknownAccountSetIsRefusedWithoutATicket()
        {
            FakeContext context = new FakeContext();
            LoginController controller = new LoginController();
            controller.ControllerContext = new ControllerContext(context, new RouteData(), controller);

            JsonResult result = Assert.IsType<JsonResult>(controller.getLogin("admin", "no-such-set", "secret", "1"));

            JObject reply = JObject.Parse((string)result.Data);
            Assert.Equal(0, (int)reply["Succeed"]);
            Assert.Empty(context.Response.Cookies);
        }
    }
}
