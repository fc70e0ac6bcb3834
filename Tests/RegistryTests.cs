using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DBUtility;
using WELRENIX;
using WLTServer.Core.Helper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The installer (005) and the desktop core's database step (006) against the SQL Server stand-in: the upgrade's
    /// phone models (I1), the account-set registry and the edition picker (I2), the registration records (I3).
    /// </summary>
    public class RegistryTests : IClassFixture<StandInFixture>
    {
        private readonly StandInFixture standIn;

        public RegistryTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        private static DataTable Rows(string sql)
        {
            return DbHelperSQL.Query(sql).Tables[0];
        }

        [Fact]
        public void UpgradeAddsThePhoneModelsOnce()
        {
            // The batch goes on to alter Task_filter_iccid_Tbl and others, whose CREATE scripts are hidden text: it stops
            // there, logs the failure and answers true.
            Assert.True(new HistoricalVersion77().TableData("ERPV3DravoZo_98_3"));
            Assert.True(new HistoricalVersion77().TableData("ERPV3DravoZo_98_3"));

            DataTable models = Rows("select PhoneType, PhoneName from PhoneMethod_Ser where PlatFormType = '自选手机接口' order by PhoneType");
            Assert.Equal(Enumerable.Range(27, 7), models.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["PhoneType"])));
            Assert.Equal("华为Mate 20X", models.Rows[0]["PhoneName"]);
        }

        [Fact]
        public void DesktopCoreCreatesTheDatabaseAndTheRegistryAddsEditsAndListsAnAccountSet()
        {
            var main = new SqlConnectionStringBuilder(DbHelperSQL.connectionString);
            PublicClass.SqlServer = main.DataSource;
            PublicClass.SqlUser = main.UserID;
            PublicClass.SqlPwd = main.Password;
            PublicClass.RunAddress = standIn.DataFolder;

            // The database step runs; the system tables' script after it is hidden text (empty), so the installer stops.
            Assert.Throws<InvalidOperationException>(() => InstallData.CreateSqlDBAndData("wlt"));
            Assert.Equal("WLTAT", new SqlConnectionStringBuilder(DbHelperSQL.connectionStringtextSqlNew).InitialCatalog);
            Assert.Equal(1, Convert.ToInt32(Rows("select count(*) from sys.databases where name = 'WLTAT'").Rows[0][0]));

            var registry = new SetIntercalate();
            Assert.True(registry.GetezistList("WLTAT"));
            Assert.False(registry.GetezistList("NoSuchDatabase"));
            Assert.True(registry.AddZTinfo("ZT9", "Shop", "Standard", "标准版", "标准版", "WLTAT", "wlt"));
            Assert.True(registry.UpdateZTinfo("ZT9", "Shop two", "Experien", "旗舰版", "旗舰版", "WLTAT", "wlt"));
            Assert.False(registry.UpdateZTinfo("ZT9", "Shop three", "Basis", "基础版", "基础版", "WLTAT", "other"));

            DataRow set = registry.GetLoginUserSqlStr("select * from ZTinfo where ZTCode = 'ZT9'").Rows.Cast<DataRow>().Single();
            Assert.Equal("Shop two", set["ZTName"]);
            Assert.Equal("旗舰版", set["EditionName"]);
            Assert.True(registry.DELZTinfo("ZT9", "wlt"));
            Assert.Empty(registry.GetLoginUserSqlStr("select * from ZTinfo where ZTCode = 'ZT9'").Rows.Cast<DataRow>());

            // The picker answers the class of an edition by its name, and the interface levels' current version.
            Assert.Equal("ERPV3DravoZo_98_3", ChoiceIint.Instance().Choice("ERPV3DravoZo_98_3").GetType().Name);
            Assert.Equal("IxreDex_13_0", PhoneInterfaceManger.getPhoneInterfaceVersion("IxreDex_13_0").GetType().Name);
            Assert.Equal("RALMEVELPhoneInterface756", ChoiceIint.Instance().Choice("756").GetType().Name);
        }

        [Fact]
        public void RegistryReadsTheMenuRowsFromSystemSetting()
        {
            // The registry database here is jobs420, with the menu table whose columns GetAccountSetData reads too.
            StandInFixture.Sql("jobs420", "create table SystemSetting(Name nvarchar(50), Type nvarchar(50), IsVersion int, PermissionRecordID nvarchar(50), PermissionRecordsName nvarchar(50), Filiation nvarchar(50), MenuID nvarchar(50), PermissionPath nvarchar(100), IsAuthorized int, OrderID int, VirtualName nvarchar(100))");
            StandInFixture.Sql("jobs420", "insert into SystemSetting(Name, Type, MenuID, PermissionPath, IsAuthorized) values ('Sales', 'M', 'M1', 'sale', 1), ('Stock', 'M', 'M2', 'stock', 0)");
            string registryDb = DbHelperSQL.connectionStringtextSqlNew;
            DbHelperSQL.connectionStringtextSqlNew = new SqlConnectionStringBuilder(DbHelperSQL.connectionString) { InitialCatalog = "jobs420" }.ConnectionString;
            try
            {
                DataRow menu = new SetIntercalate().GetTypeListData("MenuID = 'M2'").Rows.Cast<DataRow>().Single();
                Assert.Equal("stock", menu["PermissionPath"]);
                Assert.Equal(2, new SetIntercalate().GetTypeListData(" ").Rows.Count);
            }
            finally
            {
                DbHelperSQL.connectionStringtextSqlNew = registryDb;
            }
        }

        [Fact]
        public void PriceTypeCheckReadsEachFieldOnItsOwnAndAnswersFalseWithoutTheDeviceValues()
        {
            // Each field is read into its own builder; the device values are not in the repository.
            BasePhoneInterface current = ChoiceIint.Instance().Choice("756");
            Assert.False(current.Belrator_PriceType());
            Assert.False(current.IsExistDefETypeID());
        }

        [Fact]
        public void RegistrationRecordsAreReadAndTheLoginCountedForTheVirtualDirectory()
        {
            string pcid = new DESEncrypt().Encrypt("PC-42", "110956");
            DbHelperSQL.ExecuteSql("insert into install (PCID, virtualname, logindate) values ('" + pcid + "', 'reg', 3)");
            var register = new Register();

            Assert.Equal("PC-42", register.PCIDPass("reg"));
            Assert.Single(register.GetBelrator_Data(pcid, "reg").Rows.Cast<DataRow>());
            Assert.Empty(register.GetBelrator_Data(pcid, "other").Rows.Cast<DataRow>());
            Assert.True(register.UodateLoginDate(pcid, "reg"));
            Assert.False(register.UodateLoginDate(pcid, "other"));
            DataRow row = register.GetBelrator_Data(pcid, "reg").Rows[0];
            Assert.Equal(4, Convert.ToInt32(row["logindate"]));
            Assert.NotEqual(DBNull.Value, row["usedate"]);
        }

        [Fact]
        public void EditionInstallDataRunsItsScriptOnceAndAnswersItsResult()
        {
            // The 12.0 edition's table script is hidden text (empty); its install data script runs after it.
            BasePhoneInterface edition = PhoneInterfaceManger.getPhoneInterfaceVersion("IxreDex_12_0");
            string script = edition.InstallDataScript;
            edition.InstallDataScript = "create table jobs460 (x int) insert into jobs460 values (1)";
            try
            {
                Assert.True(edition.Initial_SQLTableInstallData());
            }
            finally
            {
                edition.InstallDataScript = script;
            }
            Assert.Equal(1, Convert.ToInt32(Rows("select count(*) from jobs460").Rows[0][0]));
        }

        [Fact]
        public void InterfaceInstallGoesOnAfterTheToleratedTriggerError()
        {
            // The interface levels' own blocks are hidden text (empty); the install data script's blocks run first. A block whose
            // error names the trigger xsf_outtable_inttable_ins is passed over and the blocks after it still run.
            BasePhoneInterface current = PhoneInterfaceManger.getPhoneInterfaceVersion("756");
            string script = current.InstallDataScript;
            current.InstallDataScript = "insert into xsf_outtable_inttable_ins values (1)\nGO\ncreate table jobs461 (x int)";
            try
            {
                Assert.True(current.Initial_SQLTableInstallData());
            }
            finally
            {
                current.InstallDataScript = script;
            }
            Assert.Equal(0, Convert.ToInt32(Rows("select count(*) from jobs461").Rows[0][0]));
        }
    }
}
