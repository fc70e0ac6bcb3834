using EVTAVIA;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class MobileServiceTests
    {
        [Fact]
        public void EchoAnswersWithTheTextItWasSent()
        {
            JObject reply = JObject.Parse(new AndroidWebSevice().Echo("ping"));
            Assert.Equal("true", (string)reply["state"]);
            Assert.Equal("ping", (string)reply["data"]);
        }

        [Fact]
        public void TestVersionRefusesARequestWithoutItsToken()
        {
            JObject reply = JObject.Parse(new AndroidWebSevice().TestVersion("{\"versionStr\":\"eA==\",\"TimeSpan\":\"1\"}"));
            Assert.Equal("false", (string)reply["state"]);
            Assert.Equal("非法请求", (string)reply["msg"]);
        }

        [Fact]
        public void AccountSetListIsRefusedWithoutARegistration()
        {
            Assert.Throws<System.InvalidOperationException>(() => new AndroidWebSevice().GetZTData("any code word"));
        }
    }
}
