using System;
using System.Linq;
using DBUtility;
using EVTAVIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Web methods that stood apart (issue 12, pieces 8, 13, 16, asmx, cs, ashx), through the SQL Server stand-in.
    /// </summary>
    public class UnresolvedJobsBTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public UnresolvedJobsBTests(StandInFixture standIn)
        {
        }

        private static void Sql(string db, string sql)
        {
            new DbHelperSQL(db).ExecuteSql(sql);
        }

        private static string Call(Func<string, string> method, object request)
        {
            return method(JsonConvert.SerializeObject(request));
        }

        // M22: the mini-program finds the account set by its name, and the users bound to the WeChat id there.
        [Fact]
        public void UserInfoListFindsTheAccountSetAndTheWeChatUsers()
        {
            Sql("", "insert into ZTinfo(ZTCode, ZTName, EditionName, [Database]) values('01', 'w12b shop', 'IxreDex_12_0', 'w12bzt')");
            Sql("w12bzt", "insert into asst_Corp(id, FullName) values('C1', 'North Ltd')");
            Sql("w12bzt", "insert into belrator_user(id, name, CorpId, BelratorCode) values('U1', 'Ann', 'C1', 'wx-ann'), ('U2', 'Bob', 'C1', 'wx-bob')");

            JArray users = JArray.Parse(Call(service.GetUserInfoList, new { OpenId = "wx-ann", UserName = "w12b shop", PageIndex = "1", PageSize = "10" }));
            Assert.Equal("U1:Ann:C1:North Ltd", string.Join(",", users.Select(u => u["id"] + ":" + u["name"] + ":" + u["CompanyId"] + ":" + u["Company"])));
        }

        // M6: the bill types of the account set that the WeChat id and the account-set name find.
        [Fact]
        public void BillTypeListAnswersTheAccountSetsBillTypes()
        {
            Sql("", "insert into ZTinfo(ZTCode, ZTName, EditionName, [Database]) values('02', 'w12b bills', 'IxreDex_12_0', 'w12bbt')");
            Sql("w12bbt", "insert into Belrator_UserWeChat(SysID, WeChatID, LoginID) values('s1', 'wx-1', 'L7')");
            Sql("w12bbt", "insert into asst_BillType1(BillType, billTypeName, OrderType) values('11', 'Sale', 2), ('45', 'Sale return', 2), ('34', 'Purchase', 1)");

            Func<object, string> types = request => string.Join(",", JArray.Parse(Call(service.GetBillTypeList, request)).Select(t => (string)t["BillType"]).OrderBy(t => t));
            Assert.Equal("11,45", types(new { UserKey = "wx-1", CompanyId = "w12b bills", PlateType = "1", PageIndex = "1", PageSize = "10" }));
            Assert.Equal("11,34", types(new { UserKey = "wx-1", CompanyId = "w12b bills", BillPrefix = "11,34", PageIndex = "1", PageSize = "10" }));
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

        // M6: a bill's attachments from the table the phone names; empty values are no condition.
        [Fact]
        public void BillFileListFiltersByTheGivenValuesOnly()
        {
            Sql("", "create table W12bBillFile(KeyId nvarchar(50), ImageId nvarchar(50), IntoBillType nvarchar(50), IntoBillTypeLevel nvarchar(50), UserId nvarchar(50), UploadImageType nvarchar(50), FileUrl nvarchar(200))");
            Sql("", "insert into W12bBillFile values('K1', 'I1', 'T1', '1', 'u1', 'jpg', 'a.jpg'), ('K1', 'I2', 'T1', '1', 'u2', 'jpg', 'b.jpg'), ('K2', 'I3', 'T1', '1', 'u1', 'jpg', 'c.jpg')");
            Func<Func<string, string>, object, string> files = (method, request) => string.Join(",", JArray.Parse(Call(method, request)).Select(f => (string)f["FileUrl"]));
            Assert.Equal("a.jpg,b.jpg", files(service.GetGraspBillFileList, new { TableName = "W12bBillFile", KeyId = "K1", UserId = "", PageIndex = "1", PageSize = "10" }));
            Assert.Equal("b.jpg", files(service.GetGraspBillFileList, new { TableName = "W12bBillFile", KeyId = "K1", UserId = "u2", PageIndex = "1", PageSize = "10" }));
            Assert.Equal("b.jpg", files(service.GetGraspBillFile, new { TableName = "W12bBillFile", KeyId = "K1", ImageId = "I2", UserId = "" }));
        }

        // M14: the day's summary of the account set: sold and returned quantities and the sales costs in the date range.
        [Fact]
        public void ReportDaySumMaryAddsTheDaysSalesReturnsAndCosts()
        {
            Sql("", "insert into ZTinfo(ZTCode, ZTName, EditionName, [Database]) values('03', 'w12b day', 'IxreDex_12_0', 'w12bday')");
            Sql("w12bday", "insert into asst_Inventory(ID) values(1), (2)");
            Sql("w12bday", "insert into app_Order(ID, DJLX, Date) values(1, 2647, '2026-05-06 09:00'), (2, 2651, '2026-05-06 10:00'), (3, 2647, '2026-05-09 10:00')");
            Sql("w12bday", "insert into app_OrderDetail(DHId, InventoryId, Qty) values(1, 1, 3), (1, 2, 2), (2, 1, 1), (3, 1, 7)");
            Sql("w12bday", "insert into Fina_Daybook(InventoryId, TheirObject, PayoutCategory, Money, dayDate) values(1, 4702, 7, 50, '2026-05-06 11:00'), (2, 4702, 7, 20, '2026-05-06 12:00'), (1, 4701, 7, 9, '2026-05-06 12:00')");

            JArray rows = JArray.Parse(Call(service.GetReportDaySumMary, new { AA = "w12b day", ST = "2026-05-06", EN = "2026-05-07", UID = "u1" }));
            Assert.Equal(new[] { "销售:5:1", "退货:1:0", "销售费用:70:0" }, rows.Select(r => r["sales"] + ":" + (decimal)r["qty"] + ":" + r["trend"]).ToArray());
        }
    }
}
