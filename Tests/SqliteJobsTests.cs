using System.Data;
using System.Linq;
using DBUtility;
using EVTAVIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Web methods of issue 12 whose data lives in the account's SQLite file (ConnectionSqliteString: &lt;folder&gt;/&lt;DbName&gt;.db,
    /// its tables from 002_DBUtility/sql/sqlite.sql) and that now run there.
    /// </summary>
    public class SqliteJobsTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public SqliteJobsTests(StandInFixture standIn)
        {
        }

        // M4: a customer note is saved as a signed-in visit of the customer in the account's SQLite file.
        [Fact]
        public void InsertBTypeNoteSavesTheSignedInVisit()
        {
            JObject reply = JObject.Parse(service.InsertBTypeNote(JsonConvert.SerializeObject(new
            {
                DbName = "t12cnote", EditionName = "ERPV3DravoZo_98_3", RemindStatus = "0", OptrId = "7",
                lsmywerp = "ann", WHOLINTEGBTYPEID = "31", WOLINBOTDATE = "2025-06-01", positionx = "116.4", positiony = "39.9", mobtypename = "Shop A"
            })));

            Assert.Contains(reply.Properties(), p => (string)p.Value == "1");
            DataRow visit = DbHelperSQLite.Query("t12cnote", "SELECT * FROM wolinbproperty").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("已签到", visit["wolinbot_status"]);
            Assert.Equal("ann", visit["lsmywerp"]);
            Assert.Equal("31", visit["wholintegbtypeid"]);
            Assert.Equal("Shop A", visit["mobtypename"]);
            Assert.Equal(0, System.Convert.ToInt32(visit["deleted"]));
        }

        // M11: the user's plans come from the SQLite file the user id names, those made after the asked time only.
        [Fact]
        public void GetPlanListsTheUsersPlansMadeAfterTheTime()
        {
            DbHelperSQLite.ExecuteSql("t12cplan", "INSERT INTO Plan (UserKey, Seconds, PlanCreaeTime, Title) VALUES " +
                "('t12cplan', 1, '2025-06-01 08:00:00', 'Old'), ('t12cplan', 2, '2025-06-03 08:00:00', 'New'), ('bob', 3, '2025-06-03 09:00:00', 'Bob''s')");

            JObject reply = JObject.Parse(service.GetPlan(JsonConvert.SerializeObject(new
            {
                UserID = "t12cplan", PassWord = "secret", PageIndex = "1", PageNumber = "10", PlanTime = "2025-06-02"
            })));

            JToken plan = Assert.Single((JArray)reply["ds"]);
            Assert.Equal("New", (string)plan["Title"]);
        }
    }
}
