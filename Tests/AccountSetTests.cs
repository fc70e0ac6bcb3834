using System;
using System.Linq;
using DBUtility;
using EVTAVIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.StandInFixture;

namespace Tests
{
    /// <summary>
    /// The account sets and their users through the mobile service and the SQL Server stand-in: the connection check
    /// (job M1, ZtUnique), the account set's users (job M2, GetWltUser) and the organisation's users that a WeChat id
    /// finds (job M22, GetUserInfoList).
    /// </summary>
    public class AccountSetTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public AccountSetTests(StandInFixture standIn)
        {
        }

        // M1 (ERPV3DravoZo_98_3 edition): the account set's check answers its storage unit's current week.
        [Fact]
        public void ZtUniqueGivesTheStorageUnitsCurrentWeek()
        {
            Sql("storage", "INSERT INTO kis.zt_storageunit (CurrentWeek) VALUES ('51')");

            string answer = service.ZtUnique(JsonConvert.SerializeObject(new { UserName = "ERPV3DravoZo_98_3", Zt = "storage" }));

            Assert.Equal("\"51\"", answer);
        }

        // M2 (ERPV3DravoZo_98_3 edition): the account set's users with their company, read in the edition the request names.
        [Fact]
        public void WltUsersAreReadInTheEditionTheRequestNamesNotItsCompany()
        {
            Sql("wltusers", "INSERT INTO belrator_user (id, name, CorpId) VALUES (3, 'Ann', 5)");
            Sql("wltusers", "INSERT INTO asst_Corp (id, FullName) VALUES (5, 'North Co')");

            JArray users = JArray.Parse(service.GetWltUser(JsonConvert.SerializeObject(new
            {
                UserName = "wltusers", UserKey = "3", CompanyId = "5", EditionName = "ERPV3DravoZo_98_3", PageIndex = "1"
            })));

            JToken user = Assert.Single(users);
            Assert.Equal("Ann", (string)user["name"]);
            Assert.Equal("North Co", (string)user["Company"]);
        }

        // M22: the mini-program finds the account set by its name, and the users bound to the WeChat id there.
        [Fact]
        public void UserInfoListFindsTheAccountSetAndTheWeChatUsers()
        {
            Sql("", "insert into ZTinfo(ZTCode, ZTName, EditionName, [Database]) values('01', 'North shop', 'IxreDex_12_0', 'wechatusers')");
            Sql("wechatusers", "insert into asst_Corp(id, FullName) values('C1', 'North Ltd')");
            Sql("wechatusers", "insert into belrator_user(id, name, CorpId, BelratorCode) values('U1', 'Ann', 'C1', 'wx-ann'), ('U2', 'Bob', 'C1', 'wx-bob')");

            JArray users = JArray.Parse(Call(service.GetUserInfoList, new { OpenId = "wx-ann", UserName = "North shop", PageIndex = "1", PageSize = "10" }));
            Assert.Equal("U1:Ann:C1:North Ltd", string.Join(",", users.Select(u => u["id"] + ":" + u["name"] + ":" + u["CompanyId"] + ":" + u["Company"])));
        }
    }
}
