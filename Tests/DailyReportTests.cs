using System;
using System.IO;
using System.Linq;
using System.Web;
using DBUtility;
using EVTAVIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.StandInFixture;

namespace Tests
{
    /// <summary>
    /// The daily work reports (job M14) through the mobile service and the SQL Server stand-in.
    /// </summary>
    public class DailyReportTests : IClassFixture<StandInFixture>
    {
        private static readonly byte[] Picture = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 };
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public DailyReportTests(StandInFixture standIn)
        {
        }

        private static object Report(string db, string user, string publisher, string day, string content, string indexState = "")
        {
            return new
            {
                CUSNAME = db, UserID = user, PublisherID = publisher, yearmonthday = day, realname = "Ann", department = "Sales",
                MyDailycontent = content, MyDailyplan = "Call back", IndexState = indexState,
                FileArray = new[] { new { FileName = "shop", ImageData = Convert.ToBase64String(Picture) } }
            };
        }

        private JObject Submit(object request)
        {
            return JObject.Parse(service.SubmitDailyData(JsonConvert.SerializeObject(request)));
        }

        private JToken Mine(string db, string user, string day)
        {
            string reply = service.GetMyDailyReportOfOneDay(JsonConvert.SerializeObject(new { CUSNAME = db, UserID = user, DateTimeYearMonthDay = day, SubmitDate = day }));
            return JObject.Parse(reply)["DATAINFO"];
        }

        // GetOneDailyData and GetPersonDailyList take and give URL-encoded JSON (WlgjCommon.EncryptionClass).
        private static JToken Encoded(Func<string, string> method, object request)
        {
            JObject reply = JObject.Parse(HttpUtility.UrlDecode(method(HttpUtility.UrlEncode(JsonConvert.SerializeObject(request)))));
            Assert.Equal("true", (string)reply["RETURNFLAG"]);
            return reply["DATAINFO"];
        }

        private JToken One(string db, string user, string nub)
        {
            return Encoded(service.GetOneDailyData, new { CUSNAME = db, UserID = user, Nub = nub });
        }

        private JToken Person(string db, string start, string end)
        {
            return Encoded(service.GetPersonDailyList, new { CUSNAME = db, StartDate = start, EndDate = end });
        }

        [Fact]
        public void SubmittedReportComesBackFromTheReaders()
        {
            Assert.Equal("true", (string)Submit(Report("daily1", "u1", "pub-1", "2024-05-06", "Visited three shops"))["RETURNFLAG"]);

            JToken mine = Mine("daily1", "u1", "2024-05-06");
            Assert.Equal("2024-05-06", (string)mine["Dailydate"]);
            JToken row = mine["DailyLogList"].Single();
            Assert.Equal("Visited three shops", (string)row["MyDailycontent"]);
            Assert.Equal("pub-1", (string)row["PublisherID"]);

            JToken one = One("daily1", "u1", (string)row["nub"]);
            Assert.Equal("Visited three shops", (string)one["MyDailycontent"]);
            Assert.Equal("Call back", (string)one["MyDailyplan"]);
            Assert.Equal("Ann", (string)one["realname"]);
            JToken file = one["FileArray"].Single();
            Assert.Equal("shop", (string)file["FileName"]);
            Assert.Equal(Picture, File.ReadAllBytes((string)file["FilePath"]));

            Assert.Equal("pub-1", (string)Person("daily1", "2024-05-01", "2024-05-31").Single()["PublisherID"]);
        }

        [Fact]
        public void ReportOfAnotherDayIsNotReturned()
        {
            Submit(Report("daily2", "u1", "pub-2", "2024-05-06", "Monday"));

            Assert.Empty(Mine("daily2", "u1", "2024-05-07")["DailyLogList"]);
            Assert.Empty(Person("daily2", "2024-05-07", "2024-05-31"));
            Assert.Single(Mine("daily2", "u1", "2024-05-06")["DailyLogList"]);
        }

        [Fact]
        public void UpdateReplacesTheReportDeleteMarksItAndAnUnknownOneAnswersFail()
        {
            Submit(Report("daily3", "u1", "pub-3", "2024-05-06", "First draft"));
            Assert.Equal("true", (string)Submit(Report("daily3", "u1", "pub-3", "2024-05-06", "Final text", "1"))["RETURNFLAG"]);

            string nub = (string)Mine("daily3", "u1", "2024-05-06")["DailyLogList"].Single()["nub"];
            JToken one = One("daily3", "u1", nub);
            Assert.Equal("Final text", (string)one["MyDailycontent"]);
            Assert.Single(one["FileArray"]);

            Assert.Equal("true", (string)Submit(Report("daily3", "u1", "pub-3", "2024-05-06", "", "2"))["RETURNFLAG"]);
            Assert.Equal("1", (string)One("daily3", "u1", nub)["MyDailyisdel"]);
            Assert.Equal("false", (string)Submit(Report("daily3", "u1", "no-such-report", "2024-05-06", "", "2"))["RETURNFLAG"]);
        }

        [Fact]
        public void AnotherUsersUpdateOrDeleteLeavesTheReportAndItsFiles()
        {
            Submit(Report("daily6", "u1", "pub-6", "2024-05-06", "Own text"));
            string nub = (string)Mine("daily6", "u1", "2024-05-06")["DailyLogList"].Single()["nub"];
            string path = (string)One("daily6", "u1", nub)["FileArray"].Single()["FilePath"];

            Assert.Equal("false", (string)Submit(Report("daily6", "u2", "pub-6", "2024-05-06", "Other text", "1"))["RETURNFLAG"]);
            Assert.Equal("false", (string)Submit(Report("daily6", "u2", "pub-6", "2024-05-06", "", "2"))["RETURNFLAG"]);

            JToken one = One("daily6", "u1", nub);
            Assert.Equal("Own text", (string)one["MyDailycontent"]);
            Assert.Equal("0", (string)one["MyDailyisdel"]);
            Assert.Equal(path, (string)one["FileArray"].Single()["FilePath"]);
        }

        [Fact]
        public void LeaderCountsTheTeamAndOpensItsReports()
        {
            DbHelperFactory db = DbHelperFactory.GetDbHelper("daily4");
            foreach (string[] user in new[] { new[] { "boss", null }, new[] { "u2", "boss" }, new[] { "u3", "boss" } })
            {
                db.ExecuteSql("insert into [Org_User](userid, leaderid) values(@userid, @leaderid)", new { userid = user[0], leaderid = user[1] });
            }
            Submit(Report("daily4", "u2", "pub-4", "2024-05-06", "Team work"));

            JToken boss = Mine("daily4", "boss", "2024-05-06");
            Assert.Equal("1", (string)boss["DailyLogtext"]);
            Assert.Equal("2", (string)boss["DailyComment"]);
            Assert.Empty(boss["DailyLogList"]);

            string nub = (string)Mine("daily4", "u2", "2024-05-06")["DailyLogList"].Single()["nub"];
            Assert.Equal("Team work", (string)One("daily4", "boss", nub)["MyDailycontent"]);
            Assert.ThrowsAny<Exception>(() => One("daily4", "u3", nub));
        }

        [Fact]
        public void AdministratorCountsEveryoneAndOpensAnyReport()
        {
            DbHelperFactory db = DbHelperFactory.GetDbHelper("daily5");
            db.ExecuteSql("insert into [Users](loginid, Admin) values(@loginid, 1)", new { loginid = "adm" });
            foreach (string user in new[] { "u1", "u2", "u3" })
            {
                db.ExecuteSql("insert into [Org_User](userid) values(@userid)", new { userid = user });
            }
            Submit(Report("daily5", "u1", "pub-5", "2024-05-06", "Solo work"));

            JToken adm = Mine("daily5", "adm", "2024-05-06");
            Assert.Equal("1", (string)adm["DailyLogtext"]);
            Assert.Equal("2", (string)adm["DailyComment"]);

            string nub = (string)Mine("daily5", "u1", "2024-05-06")["DailyLogList"].Single()["nub"];
            Assert.Equal("Solo work", (string)One("daily5", "adm", nub)["MyDailycontent"]);
            Assert.ThrowsAny<Exception>(() => One("daily5", "u2", nub));
        }

        // M14: the day's summary of the account set: sold and returned quantities and the sales costs in the date range.
        [Fact]
        public void ReportDaySumMaryAddsTheDaysSalesReturnsAndCosts()
        {
            Sql("", "insert into ZTinfo(ZTCode, ZTName, EditionName, [Database]) values('03', 'Day shop', 'IxreDex_12_0', 'daysummary')");
            Sql("daysummary", "insert into asst_Inventory(ID) values(1), (2)");
            Sql("daysummary", "insert into app_Order(ID, DJLX, Date) values(1, 2647, '2026-05-06 09:00'), (2, 2651, '2026-05-06 10:00'), (3, 2647, '2026-05-09 10:00')");
            Sql("daysummary", "insert into app_OrderDetail(DHId, InventoryId, Qty) values(1, 1, 3), (1, 2, 2), (2, 1, 1), (3, 1, 7)");
            Sql("daysummary", "insert into Fina_Daybook(InventoryId, TheirObject, PayoutCategory, Money, dayDate) values(1, 4702, 7, 50, '2026-05-06 11:00'), (2, 4702, 7, 20, '2026-05-06 12:00'), (1, 4701, 7, 9, '2026-05-06 12:00')");

            JArray rows = JArray.Parse(Call(service.GetReportDaySumMary, new { AA = "Day shop", ST = "2026-05-06", EN = "2026-05-07", UID = "u1" }));
            Assert.Equal(new[] { "销售:5:1", "退货:1:0", "销售费用:70:0" }, rows.Select(r => r["sales"] + ":" + (decimal)r["qty"] + ":" + r["trend"]).ToArray());
        }
    }
}
