/*
 * Repeats the table-fill flow of its base class IxreDex_12_8, but loads the stock table through
 * GetPType_Tj_CKStock_Contain. It also adds a goods-list query over vipGoods whose column list
 * depends on GetwhereIsFilterReceivePerson. A product insert override resets insertPtype through
 * SetValuesByPytypeJsonRoot before handing off to GetSQLTextToDate.
 */
using ClassLibraryMD;
using DBUtility;
using Model;
using Model.JsonClass;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    internal partial class IxreDex_12_9 : IxreDex_12_8
    {
        // Methods
        public IxreDex_12_9()
        {
        }

        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            ArrayList baseTables = TN;
            if (TN == null)
            {
                TN = new ArrayList();
            }
            bool flag = true;
            string str = string.Empty;
            if ((TN.Contains("2.0.5388.1.0.1.1") ? 1 : 0) == 1)
            {
                int num2 = TN.IndexOf("2.0.5388.1.0.1.1");
                if ((this.PhoneIIOrClearSqliteDbName(DbName, typeid, xiwamaxnumber) ? 1 : 0) == 1)
                {
                    return true;
                }
            }
            if (typeid.Equals("2.0.5388.1.0.1.3"))
            {
                DataTable table = new DataTable();
                if ((TN.Contains("2.0.5388.1.0.1.4") ? 1 : 0) == 1)
                {
                    int num3 = TN.IndexOf("2.0.5388.1.0.1.4");
                    table = this.GetPType_Tj_CKStock_Contain(DbName, "0");
                    flag = this.AddDataTableData2Sqlite(table, "2.0.5388.1.0.1.4", connectstr);
                    if ((flag ? 1 : 0) == 1)
                    {
                        return true;
                    }
                }
            }
            return base.Belrator_PriceType_BasicInfoData_FillSqlite(DbName, connectstr, typeid, EditionName, xiwamaxnumber, baseTables);
        }

        public override DataTable GetPTypeCYList(string DbName, string strWhere)
        {
            string isFilterReceivePerson = string.Empty;
            if ((strWhere != null ? 1 : 0) == 1)
            {
                strWhere = "1=1 " + strWhere;
            }
            else
            {
                // A null filter still yields a valid WHERE clause that matches every row.
                strWhere = "1=1 ";
            }
            // The returned text is spliced between "[GoodsID]," and "[Unit]", so for valid SQL it
            // must be empty or end with a comma.
            isFilterReceivePerson = GetwhereIsFilterReceivePerson(DbName);
            // Unit2 is always an empty string; only Unit1 carries the stored unit.
            string str2 = "SELECT  [GoodsID]," + isFilterReceivePerson + " [Unit] as Unit1,'' as Unit2 FROM [vipGoods]  where  " + strWhere;
            return Msqlite.Sqlite_GetForTable(SqliteHelper.SqliteConnString(base.DbName(DbName)), str2);
        }

        public override List<object> InsertPtype(PTypeRootObject UPback)
        {
            // Copying into a new dictionary means the entries SetValuesByPytypeJsonRoot writes
            // land in a fresh instance, not in the previously referenced one. The values
            // themselves are shared, not cloned.
            insertPtype = new Dictionary<string, object>(insertPtype);
            SetValuesByPytypeJsonRoot(insertPtype, "0", "");
            return GetSQLTextToDate(this, UPback);
        }
    }
}
