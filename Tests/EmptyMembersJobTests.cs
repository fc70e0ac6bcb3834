using System;
using System.Data;
using System.Linq;
using System.Text;
using DBUtility;
using EVTAVIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Jobs that ended in a member answering empty and now do their work, through the mobile
    /// service and the SQL Server stand-in.
    /// </summary>
    public class EmptyMembersJobTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public EmptyMembersJobTests(StandInFixture standIn)
        {
        }

        private static string B64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        [Fact]
        public void M4_CustomerNetworkAndCommunicationRecordsAreSaved()
        {
            // the customer network record goes into the database named by the request's UserName
            bool saved = service.MyCustomerNetwork(JsonConvert.SerializeObject(new
            {
                UserName = "w13m4", ID = "C7", MY = "Ann", AddressC = "Main St 1", StartTime = "2024-05-01", EndTime = "2024-05-31",
                ThoughtChange = "open", Businessmodel = "retail", KeyWord = "weekly visit"
            }));
            Assert.True(saved);
            DataTable net = new DbHelperSQL("w13m4").Query("select UserName, MY, AddressC, KeyWord from MyCustomerNetwork").Tables[0];
            Assert.Equal(1, net.Rows.Count);
            Assert.Equal("C7", net.Rows[0]["UserName"]);
            Assert.Equal("Main St 1", net.Rows[0]["AddressC"]);

            // the OMS client's communication record: fields in Base64, the token the MD5 of its time stamp
            string ts = "1714550400";
            bool communicated = service.MyCustomerCommunicate(JsonConvert.SerializeObject(new
            {
                TimeSpan = ts, ToKeynStr = B64(ts.GetMD5Hash()), Meid = B64("w13m4"), StartTimeStr = B64("C7"),
                ShopTypeCode = B64("grocery"), CommunityType = B64("phone"), CommunityPerson = B64("Bob"),
                CommunityContent = B64("new price list"), CommunityAttitude = B64("friendly"), CommunityEffect = B64("order next week"),
                NextEmBaiTime = B64("2024-05-08 10:00")
            }));
            Assert.True(communicated);
            DataTable com = new DbHelperSQL("w13m4").Query("select ClientID, Communication_Content, Next_visit from MyCustomerCommunicate").Tables[0];
            Assert.Equal(1, com.Rows.Count);
            Assert.Equal("C7", com.Rows[0]["ClientID"]);
            Assert.Equal("new price list", com.Rows[0]["Communication_Content"]);
        }
        [Fact]
        public void M5_GoodsNumbersOfTheV40EditionComeFromItsStockView()
        {
            new DbHelperSQL("w13m5").ExecuteSql("insert into v_goodsstocks (KTypeName, KTypeID, ItemNo, ItemName, Standard, spgg, UnitName, Property1, SpellCode, cstypeid, ItemID, BatchNo, gostocks, num0, InCost0, num1, InCost1, NumTotal, CostTotal, price, yfkbl, InCostPrice, OutPrice) "
                + "values ('Main', 'K1', 'P-01', 'Water', '500ml', 'v1', 'bottle', 'blue', 'SW', '3', 7, 'B9', 12, 10, 20, 2, 4, 12, 24, 2, 0, 2, 3)");
            // the shop's stock view answers only the items asked for (items = the stock classes)
            JObject answer = JObject.Parse(service.GetGoodsNumber(JsonConvert.SerializeObject(new { DbName = "w13m5", EditionName = "PhoneInterfaceV40", items = "3" })));
            JToken row = answer["DATAINFO"].Single();
            Assert.Equal("P-01", (string)row["spbh"]);
            Assert.Equal(12m, (decimal)row["kcsl"]);
        }
    }
}
