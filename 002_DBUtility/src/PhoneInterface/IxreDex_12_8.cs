/*
 * Overrides three data-access methods of the base class for this level. The table-fill override
 * checks the caller's list of requested identifiers. It stops early if PhoneIIOrClearSqliteDbName
 * succeeds, or for one typeid it loads a table through GetPType_Tj_CKStock and writes it into
 * SQLite. In every other case it defers to the base method. The two query methods build SQL text
 * and run it through Msqlite.Sqlite_GetForTable, using the SQLite connection string for the given
 * database name.
 */
using ClassLibraryMD;
using DBUtility;
using Model;
using Model.JsonClass;
using System;
using System.Collections;
using System.Data;

namespace DBUtility.PhoneInterface
{
    internal partial class IxreDex_12_8 : IxreDex_12_7
    {
        // Methods
        public IxreDex_12_8()
        {
        }

        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            // Keeps the caller's reference, even when it is null, so the base method receives
            // exactly what was passed and not the empty replacement.
            ArrayList baseTables = TN;
            if (TN == null)
            {
                // An empty list makes the Contains checks below safe; with no identifiers, neither
                // early-return branch can fire.
                TN = new ArrayList();
            }
            bool flag = true;
            string str = string.Empty;
            if ((TN.Contains("2.0.5388.1.0.1.1") ? 1 : 0) == 1)
            {
                int num2 = TN.IndexOf("2.0.5388.1.0.1.1");
                // Returning true here skips the base method entirely.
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
                    table = this.GetPType_Tj_CKStock(DbName, "0");
                    flag = this.AddDataTableData2Sqlite(table, "2.0.5388.1.0.1.4", connectstr);
                    // If AddDataTableData2Sqlite returns false, control falls through to the base
                    // method with the original arguments.
                    if ((flag ? 1 : 0) == 1)
                    {
                        return true;
                    }
                }
            }
            return base.Belrator_PriceType_BasicInfoData_FillSqlite(DbName, connectstr, typeid, EditionName, xiwamaxnumber, baseTables);
        }

        public override DataTable GetPTypeBarCodeCYList(string DbName, string strWhere)
        {
            if ((strWhere != null ? 1 : 0) == 1)
            {
                // The caller's fragment is appended straight after "1=1 ", so it must begin with a
                // connective; for example " AND BarCode='x'" gives "1=1  AND BarCode='x'". A null
                // fragment becomes just "1=1".
                strWhere = "1=1 " + strWhere;
            }
            string str2 = "SELECT [BarCode] FROM [BarCodeInfo] WHERE " + (strWhere ?? "1=1");
            return base.Msqlite.Sqlite_GetForTable(SqliteHelper.SqliteConnString(base.DbName(DbName)), str2);
        }

        public override DataTable GetTaskScheduleReport(GetTaskScheduleReportObject back, string begindate, string enddate)
        {
            string str = string.Empty;
            string str2 = "";
            // Doubling single quotes keeps the user ID inside the quoted SQL literals below; a
            // null ID becomes an empty string.
            string userId = (back.UserID ?? string.Empty).Replace("'", "''");
            // For show type "zz" with manage type "sales", rows match when the user is either
            // cashier or salesman. For other show types, "sales" matches on salesman only. Any
            // other manage type adds no user filter.
            if (back.Sys_ShowType.Equals("zz"))
            {
                if ((back.Sys_ManageType.Equals("sales") ? 1 : 0) == 1)
                {
                    str2 = " AND ([Cashier_UserID]='" + userId + "' OR [Salesman_UserID]='" + userId + "') ";
                }
            }
            else if ((back.Sys_ManageType.Equals("sales") ? 1 : 0) == 1)
            {
                str2 = " AND [Salesman_UserID]='" + userId + "' ";
            }
            string str3 = "(DbTableName <> '27') AND (StatusFlag='1')";
            // A ChangShouBill value of "0" leaves the base status filter unchanged; any other
            // value appends the condition from GetChangShouBillWhere.
            if (back.ChangShouBill != "0")
            {
                str3 = str3 + this.GetChangShouBillWhere(this.ENum, "Sys_BillName", "StatusFlag", back.ChangShouBill);
            }
            // Placeholder {0} receives the ERP SQL as a derived table and {5} receives the user
            // filter. Placeholders {1} and {2} give a half-open date range: begin is inclusive,
            // end is exclusive.
            string strsql = "SELECT  0 as Rid,Sys_BillName as BillName,sum(GoodsQty*GroupQty) AS qty, SUM(Amount) AS Amount,sum(aa.Realamount) AS Realamount, SUM(Discount) as Discount,SUM(Foregift) AS Foregift,sum(PreReceiveAmount) as PreReceiveAmount, SUM(Cost) AS Cost,sum(Sales) AS Sales ,sum(aa.TaxAmount) AS TaxAmount ," + this.GetPayTypeSql(back.BillTime, back.IsBillTypeZZ, back.HasChangShouBill, "0") + " as Cash," + this.GetPayTypeSql(back.BillTime, back.IsBillTypeZZ, back.HasChangShouBill, "-1") + " as CreditCard," + this.GetPayTypeSql(back.BillTime, back.IsBillTypeZZ, back.HasChangShouBill, "-1") + " as OtherPayType,sum(aa.PayType) as PayType FROM ({0}) AS aa WHERE " + str3 + "{5} AND aa.alDate>='{1}' AND aa.alDate<'{2}'  GROUP BY Sys_BillName";
            string beginDateText = (begindate ?? string.Empty).Replace("'", "''");
            string endDateText = (enddate ?? string.Empty).Replace("'", "''");
            var parameters = new object[] { back.ErpSqlText, beginDateText, endDateText, back.ShowStockCostPriceType, back.Sys_BillType, str2 };
            // The six values are passed in placeholder index order, so their positions must match
            // the template.
            str = CustomSql.GetCustomSql(strsql, parameters);
            return base.Msqlite.Sqlite_GetForTable(SqliteHelper.SqliteConnString(base.DbName(back.DbName)), str);
        }
    }
}
