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
    /// The products, stock and serial numbers (job M5) through the mobile service: AddPtypeCollection,
    /// BillHeadGetPTypeBySerial and GetGoodsNumber against the SQL Server stand-in, GetPtypeCollection and GetPTypeImageList
    /// in the account's SQLite file (ConnectionSqliteString: &lt;folder&gt;/&lt;DbName&gt;.db, its tables from
    /// 002_DBUtility/sql/sqlite.sql).
    /// </summary>
    public class ProductTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public ProductTests(StandInFixture standIn)
        {
        }

        // M5: the phone adds products to its collection; each product of the request is saved with its time.
        [Fact]
        public void AddPtypeCollectionSavesEachProductOfTheRequest()
        {
            bool saved = service.AddPtypeCollection(JsonConvert.SerializeObject(new { User_Id = "collection", Ent_ID = "ERPV3DravoZo_98_3", pTypeId = new[] { "3", "5" } }));

            Assert.True(saved);
            var rows = Db("collection").Query("select pTypeId, ucretime from Belrator_PtypeCollection order by pTypeId").Tables[0].Rows.Cast<System.Data.DataRow>();
            Assert.Equal(new[] { 3, 5 }, rows.Select(r => Convert.ToInt32(r["pTypeId"])));
            Assert.All(rows, r => Assert.True(DateTime.Now.AddMinutes(1) > DateTime.Parse((string)r["ucretime"])));
        }

        // M5: the login's posters come from the account set's SQLite file (User_Id), not those of others or deleted.
        [Fact]
        public void GetPtypeCollectionListsTheLoginsRows()
        {
            DbHelperSQLite.ExecuteSql("posters", "INSERT INTO belrator_phote (wosowcode, woph_status, deleted) VALUES " +
                "('ann', '已上传', 0), ('ann', '未上传', 1), ('bob', '已上传', 0)");

            JArray rows = JArray.Parse(Call(service.GetPtypeCollection, new
            {
                User_Id = "posters", Ent_ID = "ERPV3DravoZo_98_3", _LoginId = "ann", AllCause = ""
            }));

            JToken row = Assert.Single(rows);
            Assert.Equal("已上传", (string)row["woph_status"]);
        }

        // M5: a product's pictures come from the asked class's documents in the account's SQLite file, not deleted ones.
        [Fact]
        public void ProductPicturesComeFromTheClassesSQLiteDocuments()
        {
            DbHelperSQLite.ExecuteSql("pictures", "INSERT INTO tdocument (parentid, deleted, PTypeCode, PicturesName, PicturesType, PicturesTxt) VALUES " +
                "(12, 0, 'P1', 'front.jpg', 'jpg', 'Front'), (12, 1, 'P1', 'old.jpg', 'jpg', 'Old'), (13, 0, 'P1', 'other.jpg', 'jpg', 'Other')");

            JObject reply = JObject.Parse(Call(service.GetPTypeImageList, new
            {
                DbName = "pictures", EditionName = "ERPV3DravoZo_98_3", imagetypeid = "1-2", GoodsCode = "P1,P2", key_head = new { key_value = "1" }
            }));

            JArray codes = (JArray)reply["DATAINFO"];
            Assert.Equal("P1", (string)codes[0]["TJResult"]);
            Assert.Equal("front.jpg", (string)Assert.Single((JArray)codes[0]["TJResultList"])["picturesname"]);
            Assert.Equal("P2", (string)codes[1]["TJResult"]);
            Assert.Empty((JArray)codes[1]["TJResultList"]);
        }

        // M5: a serial number in stock gives its stock serial id and its product's category.
        [Fact]
        public void ASerialInStockGivesItsProductsCategory()
        {
            Sql("serials", "INSERT INTO StockSerialNumberInfo (StockSerialNumberId, SerialNumber, PTypeId, SerialStatus) VALUES ('41', 'SN-1', 9, 3), ('42', 'SN-2', 9, 3)");
            Sql("serials", "INSERT INTO ProductCategories (PTypeId, ProductPC) VALUES (9, 'Phones')");

            JObject reply = JObject.Parse(Call(service.BillHeadGetPTypeBySerial, new
            {
                UserName = "Ann", Zt = "serials", UserCode = "ERPV3DravoZo_98_3", DbName = "serials", T = "1", PCode = "SN-1", KTypeId = "1"
            }));

            JToken serial = Assert.Single((JArray)reply["DATAINFO"]);
            Assert.Equal("41", (string)serial["TypeId"]);
            Assert.Equal("Phones", (string)serial["TypeName"]);
        }

        // M5: the goods numbers of the V40 edition come from the shop's stock view, for the stock classes asked for.
        [Fact]
        public void GoodsNumbersOfTheV40EditionComeFromItsStockView()
        {
            Sql("goodsstocks", "insert into v_goodsstocks (KTypeName, KTypeID, ItemNo, ItemName, Standard, spgg, UnitName, Property1, SpellCode, cstypeid, ItemID, BatchNo, gostocks, num0, InCost0, num1, InCost1, NumTotal, CostTotal, price, yfkbl, InCostPrice, OutPrice) "
                + "values ('Main', 'K1', 'P-01', 'Water', '500ml', 'v1', 'bottle', 'blue', 'SW', '3', 7, 'B9', 12, 10, 20, 2, 4, 12, 24, 2, 0, 2, 3)");
            // the shop's stock view answers only the items asked for (items = the stock classes)
            JObject answer = JObject.Parse(Call(service.GetGoodsNumber, new { DbName = "goodsstocks", EditionName = "PhoneInterfaceV40", items = "3" }));
            JToken row = answer["DATAINFO"].Single();
            Assert.Equal("P-01", (string)row["spbh"]);
            Assert.Equal(12m, (decimal)row["kcsl"]);
        }

        // M5: a new product whose serial code check does not pass is not inserted, and the answer does not report success.
        [Fact]
        public void ANewProductWhoseSerialCheckFailsIsNotReportedAsAdded()
        {
            JObject reply = JObject.Parse(Call(service.AddPTypeInfo, new
            {
                EditionName = "ERPV3DravoZo_98_3", DbName = "newproduct", PTypeName = "Water", PtypeList = "P-01"
            }));

            Assert.NotEqual("win", (string)reply["win"]);
            Assert.Equal("一物一码失败!", (string)reply["marsg"]);
        }
    }
}
