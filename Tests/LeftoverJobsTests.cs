using DBUtility;
using EVTAVIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>Leftovers of the last session that now run.</summary>
    public class LeftoverJobsTests : IClassFixture<StandInFixture>
    {
        public LeftoverJobsTests(StandInFixture standIn)
        {
        }

        // M5: the login's posters come from the account set's SQLite file (User_Id), not those of others or deleted.
        [Fact]
        public void GetPtypeCollectionListsTheLoginsRows()
        {
            DbHelperSQLite.ExecuteSql("t17ccoll", "INSERT INTO belrator_phote (wosowcode, woph_status, deleted) VALUES " +
                "('ann', '已上传', 0), ('ann', '未上传', 1), ('bob', '已上传', 0)");

            JArray rows = JArray.Parse(new AndroidWebSevice().GetPtypeCollection(JsonConvert.SerializeObject(new
            {
                User_Id = "t17ccoll", Ent_ID = "ERPV3DravoZo_98_3", _LoginId = "ann", AllCause = ""
            })));

            JToken row = Assert.Single(rows);
            Assert.Equal("已上传", (string)row["woph_status"]);
        }
    }
}
