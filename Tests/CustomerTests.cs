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
    /// The customers (job M4) through the mobile service: MyCustomerNetwork and MyCustomerCommunicate against the SQL Server
    /// stand-in, and InsertBTypeNote in the account's SQLite file (ConnectionSqliteString: &lt;folder&gt;/&lt;DbName&gt;.db,
    /// its tables from 002_DBUtility/sql/sqlite.sql).
    /// </summary>
    public class CustomerTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public CustomerTests(StandInFixture standIn)
        {
        }

        private static string B64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        // M4: a customer's network record and the OMS client's communication record are saved in the database the request names.
        [Fact]
        public void CustomerNetworkAndCommunicationRecordsAreSaved()
        {
            // the customer network record goes into the database named by the request's UserName
            bool saved = service.MyCustomerNetwork(JsonConvert.SerializeObject(new
            {
                UserName = "customers", ID = "C7", MY = "Ann", AddressC = "Main St 1", StartTime = "2024-05-01", EndTime = "2024-05-31",
                ThoughtChange = "open", Businessmodel = "retail", KeyWord = "weekly visit"
            }));
            Assert.True(saved);
            DataTable net = new DbHelperSQL("customers").Query("select UserName, MY, AddressC, KeyWord from MyCustomerNetwork").Tables[0];
            Assert.Equal(1, net.Rows.Count);
            Assert.Equal("customers", net.Rows[0]["UserName"]);
            Assert.Equal("Main St 1", net.Rows[0]["AddressC"]);

            // the OMS client's communication record: fields in Base64, the token the MD5 of its time stamp
            string ts = "1714550400";
            bool communicated = service.MyCustomerCommunicate(JsonConvert.SerializeObject(new
            {
                TimeSpan = ts, ToKeynStr = B64(ts.GetMD5Hash()), Meid = B64("customers"), StartTimeStr = B64("C7"),
                ShopTypeCode = B64("grocery"), CommunityType = B64("phone"), CommunityPerson = B64("Bob"),
                CommunityContent = B64("new price list"), CommunityAttitude = B64("friendly"), CommunityEffect = B64("order next week"),
                NextEmBaiTime = B64("2024-05-08 10:00")
            }));
            Assert.True(communicated);
            DataTable com = new DbHelperSQL("customers").Query("select ClientID, Communication_Content, Next_visit from MyCustomerCommunicate").Tables[0];
            Assert.Equal(1, com.Rows.Count);
            Assert.Equal("C7", com.Rows[0]["ClientID"]);
            Assert.Equal("new price list", com.Rows[0]["Communication_Content"]);
        }

        // M4: a customer note is saved as a signed-in visit of the customer in the account's SQLite file.
        [Fact]
        public void InsertBTypeNoteSavesTheSignedInVisit()
        {
            JObject reply = JObject.Parse(service.InsertBTypeNote(JsonConvert.SerializeObject(new
            {
                DbName = "btypenotes", EditionName = "ERPV3DravoZo_98_3", RemindStatus = "0", OptrId = "7",
                lsmywerp = "ann", WHOLINTEGBTYPEID = "31", WOLINBOTDATE = "2025-06-01", positionx = "116.4", positiony = "39.9", mobtypename = "Shop A"
            })));

            Assert.Contains(reply.Properties(), p => (string)p.Value == "1");
            DataRow visit = DbHelperSQLite.Query("btypenotes", "SELECT * FROM wolinbproperty").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("已签到", visit["wolinbot_status"]);
            Assert.Equal("ann", visit["lsmywerp"]);
            Assert.Equal("31", visit["wholintegbtypeid"]);
            Assert.Equal("Shop A", visit["mobtypename"]);
            Assert.Equal(0, System.Convert.ToInt32(visit["deleted"]));
        }
    }
}
