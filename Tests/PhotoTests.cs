using System;
using System.Configuration;
using System.IO;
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
    /// The photos and documents (job M16) through the mobile service and the SQL Server stand-in: the phone's image
    /// upload (UpMoreImage) and the comments on a photo (SubmitPhotoReply, GetPhotoReplyList).
    /// </summary>
    public class PhotoTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public PhotoTests(StandInFixture standIn)
        {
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

            JToken reply = JArray.Parse(service.UpMoreImage(Upload("ticket", "images", image))).Single();

            Assert.Equal("0", (string)reply["Error"]);
            var record = Db("images").Query("select PtID, Phone, CARDName, BrandName from UploadImage").Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("ERPV3DravoZo_98_3|images|Card|Brand", string.Join("|", record.ItemArray));
            var line = Db("images").Query("select BillindexImage, checksumvalue, LxCode, LxId from UploadImage_list").Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(image + "|s1|L1|7", string.Join("|", line.ItemArray));
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["FilePath"] + "UploadImage/7/" + image.GetMD5Hash() + ".jpg");
            Assert.Equal(Convert.FromBase64String(image), File.ReadAllBytes(file));
        }

        // M16: without the phone's ticket the upload is refused and nothing is saved.
        [Fact]
        public void UpMoreImageWithoutTicketIsRefused()
        {
            JToken reply = JArray.Parse(service.UpMoreImage(Upload("", "unticketed", Convert.ToBase64String(new byte[] { 9, 9 })))).Single();

            Assert.Equal("10000", (string)reply["Error"]);
            Assert.Equal(0, Convert.ToInt32(Db("unticketed").GetSingle("select count(*) from UploadImage")));
        }

        // M16: a comment on a photo is saved and read back with the photo's other comments.
        [Fact]
        public void PhotoReplyIsSavedAndListed()
        {
            JArray saved = JArray.Parse(Call(service.SubmitPhotoReply, new { ImageId = "IMG1", BillIdValue = "B1", Reply_Text = "Nice shelf", UserId = "u1", UserName = "Ann", IntoBillType = "" }));
            Assert.Equal("1", (string)saved.Single()["ReturnValue"]);
            Call(service.SubmitPhotoReply, new { ImageId = "IMG2", Reply_Text = "Other photo", UserId = "u2" });

            JToken reply = JArray.Parse(Call(service.GetPhotoReplyList, new { ImageId = "IMG1", PageIndex = "1", PageSize = "10" })).Single();
            Assert.Equal("B1:Nice shelf:u1:Ann:", reply["BillIdValue"] + ":" + reply["Reply_Text"] + ":" + reply["UserId"] + ":" + reply["UserName"] + ":" + reply["IntoBillType"]);
        }
    }
}
