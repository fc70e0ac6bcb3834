using System;
using System.Security.Principal;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using DBUtility;
using EVTAVIA.Controllers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class WltManageTests : IClassFixture<StandInFixture>
    {
        public WltManageTests(StandInFixture standIn)
        {
        }

        private sealed class SignedIn : HttpContextBase
        {
            private IPrincipal user = new GenericPrincipal(new FormsIdentity(new FormsAuthenticationTicket(1, "admin", DateTime.Now, DateTime.Now.AddHours(1), false, "7")), null);
            public override IPrincipal User { get => user; set => user = value; }
            public override HttpSessionStateBase Session => null;
        }

        private sealed class WltManage : WLTManageController
        {
            public WltManage()
            {
                Initialize(new RequestContext(new SignedIn(), new RouteData()));
            }
        }

        // W31: a refund is checked against the merchant's refund password (sent DES-encrypted) and the refunds already made.
        [Fact]
        public void RefundNeedsTheMerchantsPasswordAndAnUnrefundedTrade()
        {
            new DbHelperSQL("").ExecuteSql("insert into dt_seller(ID, RefundPw) values('S1', 'pw1'); insert into dt_backfee(BackFeeRecord, TradeBillID, Total_Fee) values('R1', 'T1', 5)");
            Func<string, string, string> refund = (trade, password) => (string)JObject.Parse(new WltManage().SubmitRefundPw("S1", trade, "", "5", "5",
                EnDecrypt.DesEncryptForEdoc(password, "wlrenvonia"), "0"))["error"];

            Assert.Equal("密码验证失败", refund("T2", "pw2"));
            Assert.Equal("退款金额超出可退款金额", refund("T1", "pw1"));
        }
    }
}
