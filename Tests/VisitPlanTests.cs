using System;
using System.Configuration;
using System.Data;
using System.IO;
using DBUtility;
using EVTAVIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The visits and visit plans (job M11) through the mobile service: AddPlan and GetPlan in the account's SQLite file
    /// (ConnectionSqliteString: &lt;folder&gt;/&lt;DbName&gt;.db, its tables from 002_DBUtility/sql/sqlite.sql), and
    /// GetBTypeVisitList against the SQL Server stand-in.
    /// </summary>
    public class VisitPlanTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public VisitPlanTests(StandInFixture standIn)
        {
        }

        // M11: a new plan is saved in the SQLite file of the company the request names.
        [Fact]
        public void AddPlanSavesThePlanInTheCompanysSQLiteFile()
        {
            string answer = service.AddPlan(JsonConvert.SerializeObject(new
            {
                CompID = "northshop", EID = "7", ContactIDs = "3", PlanType = "2", Title = "Visit", Details = "Shop A",
                Destination = "Main St", Longitude = "116.40", Latitude = "39.90", PlanDate = "2025-06-01", ContactTel = ""
            }));

            Assert.Equal("1", answer);
            DataTable plans = DbHelperSQLite.Query("northshop", "SELECT EID, Title, PlanType FROM Plan").Tables[0];
            Assert.Single(plans.Rows);
            Assert.Equal("7", plans.Rows[0]["EID"]);
            Assert.Equal("Visit", plans.Rows[0]["Title"]);
        }

        // M11: a plan the id check refuses (no staff id) stores no photo; a plan that passes it stores its photo.
        [Fact]
        public void AddPlanRefusedByTheIdCheckStoresNoPhoto()
        {
            Func<string, string> add = eid => service.AddPlan(JsonConvert.SerializeObject(new
            {
                CompID = "jobs660", EID = eid, ContactIDs = "3", PlanType = "2", Title = "Visit", Details = "Shop B",
                Destination = "High St", Longitude = "116.40", Latitude = "39.90", PlanDate = "2025-06-01", ContactTel = "",
                Photo = Convert.ToBase64String(new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2 })
            }));
            string folder = ConfigurationManager.AppSettings["FilePath"] + "jobs660/7/";

            Assert.Equal("\"DBERROR\"", add(""));
            Assert.False(File.Exists(folder + ".jpg"));
            Assert.Equal("1", add("8"));
            Assert.True(File.Exists(folder + "8.jpg"));
        }

        // M11: the user's plans come from the SQLite file the user id names, those made after the asked time only.
        [Fact]
        public void GetPlanListsTheUsersPlansMadeAfterTheTime()
        {
            DbHelperSQLite.ExecuteSql("ann", "INSERT INTO Plan (UserKey, Seconds, PlanCreaeTime, Title) VALUES " +
                "('ann', 1, '2025-06-01 08:00:00', 'Old'), ('ann', 2, '2025-06-03 08:00:00', 'New'), ('bob', 3, '2025-06-03 09:00:00', 'Bob''s')");

            JObject reply = JObject.Parse(service.GetPlan(JsonConvert.SerializeObject(new
            {
                UserID = "ann", PassWord = "secret", PageIndex = "1", PageNumber = "10", PlanTime = "2025-06-02"
            })));

            JToken plan = Assert.Single((JArray)reply["ds"]);
            Assert.Equal("New", (string)plan["Title"]);
        }

        // M11: the visit list answers only a request that carries the MD5 of its user id.
        [Fact]
        public void BTypeVisitListNeedsTheUsersHash()
        {
            Func<string, string> list = hash => service.GetBTypeVisitList(JsonConvert.SerializeObject(new { OptrId = "E1", Hash = hash, ZhandId = "", ZdName = "", CusBarCode = "", CusMarketBarCode = "", Fenq = "", Weeks = "" }));

            Assert.Equal("", list("wrong"));
            Assert.NotEqual("", list("E1".GetMD5Hash()));
        }
    }
}
