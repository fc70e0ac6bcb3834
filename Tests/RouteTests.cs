using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Xunit;

namespace Tests
{
    public class RouteTests
    {
        private sealed class FakeRequest : HttpRequestBase
        {
            private readonly string path;
            public FakeRequest(string path) { this.path = path; }
            public override string AppRelativeCurrentExecutionFilePath => path;
            public override string PathInfo => "";
        }

        private sealed class FakeContext : HttpContextBase
        {
            private readonly HttpRequestBase request;
            public FakeContext(string path) { request = new FakeRequest(path); }
            public override HttpRequestBase Request => request;
        }

        private static RouteData Route(string path)
        {
            var routes = new RouteCollection();
            EVTAVIA.RouteConfig.RegisterRoutes(routes);
            return routes.GetRouteData(new FakeContext(path));
        }

        [Fact]
        public void MvcRouteMapsControllerActionAndId()
        {
            RouteData data = Route("~/Login/Index/7");
            Assert.Equal("Login", data.Values["controller"]);
            Assert.Equal("Index", data.Values["action"]);
            Assert.Equal("7", data.Values["id"]);
        }

        [Fact]
        public void MvcRouteFillsDefaultActionAndSkipsAxdHandlers()
        {
            Assert.Equal("Index", Route("~/Home").Values["action"]);
            Assert.IsType<StopRoutingHandler>(Route("~/WebResource.axd/x").RouteHandler);
        }
    }
}
