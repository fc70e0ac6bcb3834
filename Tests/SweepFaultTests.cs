using System.Data;
using DBUtility;
using EVTAVIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Jobs that stopped in the sweep of every web method (issue 16) and now run: the accounts' SQLite files
    /// (ConnectionSqliteString), tables the plain SQL names, and a request field read under its own name.
    /// </summary>
    public class SweepFaultTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public SweepFaultTests(StandInFixture standIn)
        {
        }

        private static void Sql(string db, string sql)
        {
            new DbHelperSQL(db).ExecuteSql(sql);
        }

        [Fact]
        public void AddPlanSavesThePlanInTheCompanysSQLiteFile()
        {
            string answer = service.AddPlan(JsonConvert.SerializeObject(new
            {
                CompID = "t16plan", EID = "7", ContactIDs = "3", PlanType = "2", Title = "Visit", Details = "Shop A",
                Destination = "Main St", Longitude = "116.40", Latitude = "39.90", PlanDate = "2025-06-01", ContactTel = ""
            }));

            Assert.Equal("1", answer);
            DataTable plans = DbHelperSQLite.Query("t16plan", "SELECT EID, Title, PlanType FROM Plan").Tables[0];
            Assert.Single(plans.Rows);
            Assert.Equal("7", plans.Rows[0]["EID"]);
            Assert.Equal("Visit", plans.Rows[0]["Title"]);
        }

        [Fact]
        public void ProductPicturesComeFromTheClassesSQLiteDocuments()
        {
            DbHelperSQLite.ExecuteSql("t16pic", "INSERT INTO tdocument (parentid, deleted, PTypeCode, PicturesName, PicturesType, PicturesTxt) VALUES " +
                "(12, 0, 'P1', 'front.jpg', 'jpg', 'Front'), (12, 1, 'P1', 'old.jpg', 'jpg', 'Old'), (13, 0, 'P1', 'other.jpg', 'jpg', 'Other')");

            JObject reply = JObject.Parse(service.GetPTypeImageList(JsonConvert.SerializeObject(new
            {
                DbName = "t16pic", EditionName = "ERPV3DravoZo_98_3", imagetypeid = "1-2", GoodsCode = "P1,P2", key_head = new { key_value = "1" }
            })));

            JArray codes = (JArray)reply["DATAINFO"];
            Assert.Equal("P1", (string)codes[0]["TJResult"]);
            Assert.Equal("front.jpg", (string)Assert.Single((JArray)codes[0]["TJResultList"])["picturesname"]);
            Assert.Equal("P2", (string)codes[1]["TJResult"]);
            Assert.Empty((JArray)codes[1]["TJResultList"]);
        }

        [Fact]
        public void WltUsersAreReadInTheEditionTheRequestNamesNotItsCompany()
        {
            Sql("t16wlt", "INSERT INTO belrator_user (id, name, CorpId) VALUES (3, 'Ann', 5)");
            Sql("t16wlt", "INSERT INTO asst_Corp (id, FullName) VALUES (5, 'North Co')");

            JArray users = JArray.Parse(service.GetWltUser(JsonConvert.SerializeObject(new
            {
                UserName = "t16wlt", UserKey = "3", CompanyId = "5", EditionName = "ERPV3DravoZo_98_3", PageIndex = "1"
            })));

            JToken user = Assert.Single(users);
            Assert.Equal("Ann", (string)user["name"]);
            Assert.Equal("North Co", (string)user["Company"]);
        }

        [Fact]
        public void BillAttachmentsAreFoundByTheBillNumber()
        {
            Sql("t16bill", "INSERT INTO BillEnclosure (PartnerFullName, Payload) VALUES ('B-001', '[\"a.jpg\"]'), ('B-002', '[\"b.jpg\"]')");

            string answer = service.GetBillLookFujin(JsonConvert.SerializeObject(new
            {
                User_Id = "t16bill", Ent_ID = "ERPV3DravoZo_98_3", BillNumber = "B-001", _LoginId = "1"
            }));

            Assert.Contains("a.jpg", answer);
            Assert.DoesNotContain("b.jpg", answer);
        }

        [Fact]
        public void ZtUniqueGivesTheStorageUnitsCurrentWeek()
        {
            Sql("t16zt", "INSERT INTO kis.zt_storageunit (CurrentWeek) VALUES ('51')");

            string answer = service.ZtUnique(JsonConvert.SerializeObject(new { UserName = "ERPV3DravoZo_98_3", Zt = "t16zt" }));

            Assert.Equal("\"51\"", answer);
        }

        [Fact]
        public void ASerialInStockGivesItsProductsCategory()
        {
            Sql("t16sn", "INSERT INTO StockSerialNumberInfo (StockSerialNumberId, SerialNumber, PTypeId, SerialStatus) VALUES ('41', 'SN-1', 9, 3), ('42', 'SN-2', 9, 3)");
            Sql("t16sn", "INSERT INTO ProductCategories (PTypeId, ProductPC) VALUES (9, 'Phones')");

            JObject reply = JObject.Parse(service.BillHeadGetPTypeBySerial(JsonConvert.SerializeObject(new
            {
                UserName = "Ann", Zt = "t16sn", UserCode = "ERPV3DravoZo_98_3", DbName = "t16sn", T = "1", PCode = "SN-1", KTypeId = "1"
            })));

            JToken serial = Assert.Single((JArray)reply["DATAINFO"]);
            Assert.Equal("41", (string)serial["TypeId"]);
            Assert.Equal("Phones", (string)serial["TypeName"]);
        }

        [Fact]
        public void AnAllocatedDeliveryOfAnOrderMarked00031_01IsRefusedWithItsCode()
        {
            Sql("t16so", "INSERT INTO SEOrder (FID, FNumber) VALUES (5, '00031_01')");

            JObject reply = JObject.Parse(service.SubmitStockDeliveryByAllocated(JsonConvert.SerializeObject(new
            {
                EditionName = "ERPV3DravoZo_98_3", connection_str = "t16so", user_name = "Ann", vouchertype = "1", EmployeeNo = "E1", PowerCode = "P",
                details = new[] { new { fentryid = "5", voucher_no = "V5" } }
            })));

            JToken voucher = Assert.Single((JArray)reply["DATAINFO"]);
            Assert.Equal("70850", (string)voucher["FNumber"]);
            Assert.Equal("498496", (string)voucher["api_code"]);
            Assert.Equal("V5", (string)voucher["voucher_no"]);
        }
    }
}
