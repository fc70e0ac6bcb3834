using System.Collections.Generic;
using System.Linq;
using WELRENIX;
using Xunit;

namespace Tests
{
    public class InstallerTests
    {
        private static Initial_Belrator_UserLimitNewModel Limit(string itemCode, string userId)
        {
            return new Initial_Belrator_UserLimitNewModel { ItemCode = itemCode, UserId = userId };
        }

        [Fact]
        public void UpgradeMergesTheEditionLimitsIntoTheUserLimits()
        {
            var install = new Install();
            var current = new List<Initial_Belrator_UserLimitNewModel> { Limit("A", "old"), Limit("B", "old") };
            var edition = new List<Initial_Belrator_UserLimitNewModel> { Limit("B", "new"), Limit("C", "new") };

            List<Initial_Belrator_UserLimitNewModel> merged = install.UpdateUserLimit(current, edition);

            Assert.Equal(new[] { "A:old", "B:new", "C:new" }, merged.Select(l => l.ItemCode + ":" + l.UserId).OrderBy(s => s));
            Assert.Null(install.UpdateUserLimit(null, edition));
            Assert.Same(current, install.UpdateUserLimit(current, new List<Initial_Belrator_UserLimitNewModel> { Limit("D", "x") }));
        }

        [Fact]
        public void UpgradeCreatesAMissingTableWithItsKeyColumnAndIndex()
        {
            string sql = new Install().Get_CreateTableSql("SoftswitchRegister_Tbl", "SoftswitchRegister_Tbl", "CustomerId");

            Assert.Contains("TABLE_NAME='SoftswitchRegister_Tbl'", sql);
            Assert.Contains("create table [dbo].[SoftswitchRegister_Tbl] ([CustomerId] varchar(50) NULL)", sql);
            Assert.Contains("create index [IX_SoftswitchRegister_Tbl] on [dbo].[SoftswitchRegister_Tbl] ([CustomerId])", sql);
            Assert.Contains("[a]]b]", new Install().Get_CreateTableSql("a]b", "i", "c"));
        }

        [Fact]
        public void AccountSetRegistryPicksNoInterfaceForAnUnknownEditionAndRemembersIt()
        {
            Assert.Null(ChoiceIint.Instance().Choice("NoSuchEdition"));
            Assert.True(PhoneInterfaceManger.operClassesDict.ContainsKey("NoSuchEdition"));
            Assert.Null(PhoneInterfaceManger.getPhoneInterfaceVersion("NoSuchEdition"));
        }

        [Fact]
        public void RegistrationCipherRoundTrips()
        {
            var des = new DESEncrypt();
            string secret = des.Encrypt("PC-0001|示范", "110956");

            Assert.Matches("^[0-9A-F]+$", secret);
            Assert.Equal("PC-0001|示范", des.Decrypt(secret, "110956"));
        }
    }
}
