using System;
using System.Configuration;
using System.IO;
using System.Linq;
using DBUtility;
using EVTAVIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Web methods of the mobile service that were kept apart (pieces 4, 5, 6, 10, 11, 12), through the SQL Server stand-in.
    /// </summary>
    public class UnresolvedJobsATests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public UnresolvedJobsATests(StandInFixture standIn)
        {
        }

        private static DbHelperSQL Db(string db)
        {
            return new DbHelperSQL(db);
        }

        // M5: the phone adds products to its collection; each product of the request is saved with its time.
        [Fact]
        public void AddPtypeCollectionSavesEachProductOfTheRequest()
        {
            bool saved = service.AddPtypeCollection(JsonConvert.SerializeObject(new { User_Id = "w12a5", Ent_ID = "ERPV3DravoZo_98_3", pTypeId = new[] { "3", "5" } }));

            Assert.True(saved);
            var rows = Db("w12a5").Query("select pTypeId, ucretime from Belrator_PtypeCollection order by pTypeId").Tables[0].Rows.Cast<System.Data.DataRow>();
            Assert.Equal(new[] { 3, 5 }, rows.Select(r => Convert.ToInt32(r["pTypeId"])));
            Assert.All(rows, r => Assert.True(DateTime.Now.AddMinutes(1) > DateTime.Parse((string)r["ucretime"])));
        }

        private static string Upload(string ticket, string db, string image)
        {
            return JsonConvert.SerializeObject(new
            {
                key_head = new { key_value = ticket },
                list_nokey = new { ptid = "ERPV3DravoZo_98_3", phone = db, ImageValue = image, CARDName = "Card", SuppName = "Supplier", PClass = "Drinks", BrandName = "Brand" },
                billindex_list = new[] { new { LXCODE = "L1", LXID = "7", VERIFYSUM = "s1" } }
            });
        }

        // M16: an uploaded image is saved as a file in the upload folder, recorded with its product data and with its bill line.
        [Fact]
        public void UpMoreImageSavesTheImageItsRecordAndItsBillLine()
        {
            string image = Convert.ToBase64String(new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 });

            JToken reply = JArray.Parse(service.UpMoreImage(Upload("ticket", "w12a16", image))).Single();

            Assert.Equal("0", (string)reply["Error"]);
            var record = Db("w12a16").Query("select PtID, Phone, CARDName, BrandName from UploadImage").Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("ERPV3DravoZo_98_3|w12a16|Card|Brand", string.Join("|", record.ItemArray));
            var line = Db("w12a16").Query("select BillindexImage, checksumvalue, LxCode, LxId from UploadImage_list").Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(image + "|s1|L1|7", string.Join("|", line.ItemArray));
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["FilePath"] + "UploadImage/7/" + image.GetMD5Hash() + ".jpg");
            Assert.Equal(Convert.FromBase64String(image), File.ReadAllBytes(file));
        }

        // M16: without the phone's ticket the upload is refused and nothing is saved.
        [Fact]
        public void UpMoreImageWithoutTicketIsRefused()
        {
            JToken reply = JArray.Parse(service.UpMoreImage(Upload("", "w12a16b", Convert.ToBase64String(new byte[] { 9, 9 })))).Single();

            Assert.Equal("10000", (string)reply["Error"]);
            Assert.Equal(0, Convert.ToInt32(Db("w12a16b").GetSingle("select count(*) from UploadImage")));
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
