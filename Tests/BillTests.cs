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
    /// The bills (job M6) through the mobile service and the SQL Server stand-in: the account set's bill types
    /// (GetBillTypeList), a bill's files (GetGraspBillFileList, GetGraspBillFile) and its attachments (GetBillLookFujin).
    /// </summary>
    public class BillTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public BillTests(StandInFixture standIn)
        {
        }

        // M6: the bill types of the account set that the WeChat id and the account-set name find.
        [Fact]
        public void BillTypeListAnswersTheAccountSetsBillTypes()
        {
            Sql("", "insert into ZTinfo(ZTCode, ZTName, EditionName, [Database]) values('02', 'Bill shop', 'IxreDex_12_0', 'billtypes')");
            Sql("billtypes", "insert into Belrator_UserWeChat(SysID, WeChatID, LoginID) values('s1', 'wx-1', 'L7')");
            Sql("billtypes", "insert into asst_BillType1(BillType, billTypeName, OrderType) values('11', 'Sale', 2), ('45', 'Sale return', 2), ('34', 'Purchase', 1)");

            Func<object, string> types = request => string.Join(",", JArray.Parse(Call(service.GetBillTypeList, request)).Select(t => (string)t["BillType"]).OrderBy(t => t));
            Assert.Equal("11,45", types(new { UserKey = "wx-1", CompanyId = "Bill shop", PlateType = "1", PageIndex = "1", PageSize = "10" }));
            Assert.Equal("11,34", types(new { UserKey = "wx-1", CompanyId = "Bill shop", BillPrefix = "11,34", PageIndex = "1", PageSize = "10" }));
        }

        // M6: a bill's attachments from the table the phone names; empty values are no condition.
        [Fact]
        public void BillFileListFiltersByTheGivenValuesOnly()
        {
            Sql("", "create table GraspBillFile(KeyId nvarchar(50), ImageId nvarchar(50), IntoBillType nvarchar(50), IntoBillTypeLevel nvarchar(50), UserId nvarchar(50), UploadImageType nvarchar(50), FileUrl nvarchar(200))");
            Sql("", "insert into GraspBillFile values('K1', 'I1', 'T1', '1', 'u1', 'jpg', 'a.jpg'), ('K1', 'I2', 'T1', '1', 'u2', 'jpg', 'b.jpg'), ('K2', 'I3', 'T1', '1', 'u1', 'jpg', 'c.jpg')");
            Func<Func<string, string>, object, string> files = (method, request) => string.Join(",", JArray.Parse(Call(method, request)).Select(f => (string)f["FileUrl"]));
            Assert.Equal("a.jpg,b.jpg", files(service.GetGraspBillFileList, new { TableName = "GraspBillFile", KeyId = "K1", UserId = "", PageIndex = "1", PageSize = "10" }));
            Assert.Equal("b.jpg", files(service.GetGraspBillFileList, new { TableName = "GraspBillFile", KeyId = "K1", UserId = "u2", PageIndex = "1", PageSize = "10" }));
            Assert.Equal("b.jpg", files(service.GetGraspBillFile, new { TableName = "GraspBillFile", KeyId = "K1", ImageId = "I2", UserId = "" }));
        }

        // M6 (ERPV3DravoZo_98_3 edition): a bill's attachments are found by its number, another bill's left out.
        [Fact]
        public void BillAttachmentsAreFoundByTheBillNumber()
        {
            Sql("attachments", "INSERT INTO BillEnclosure (PartnerFullName, Payload) VALUES ('B-001', '[\"a.jpg\"]'), ('B-002', '[\"b.jpg\"]')");

            string answer = service.GetBillLookFujin(JsonConvert.SerializeObject(new
            {
                User_Id = "attachments", Ent_ID = "ERPV3DravoZo_98_3", BillNumber = "B-001", _LoginId = "1"
            }));

            Assert.Contains("a.jpg", answer);
            Assert.DoesNotContain("b.jpg", answer);
        }
    }
}
