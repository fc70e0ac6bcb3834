/*
 * Builds a SQL query string from fixed fragments and chosen column names, runs it against the
 * database named by DBName, and returns one table from the result. The bill type and dispatch bill
 * type pick the date column used for filtering, the date column returned and the master table.
 * Fiscal-year values from GetFiscalYear bound the filter date. The two caller values, billtype and
 * vchcode, are escaped before they are concatenated.
 */
using System.Data;
using System.Text;
using Model;
namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public override DataTable GetDlySaleAndBakDlyOrder(string billtype, string vchcode, string DBName, string dispatchBillType)
        {
            string strWHERE = string.Empty;
            string BillDate = string.Empty;
            string dlyfield = string.Empty;
            string tblDlySaleMaster = "tbDlySales";

            // For billtype "165": dispatch "78" uses dm.SDate both to filter and as the returned
            // date, with tbDlySales; dispatch "321" filters on dm.BillDate, returns dm.SDate and
            // switches to a looked-up table. Any other dispatch value leaves strWHERE and BillDate
            // empty and keeps tbDlySales.
            if (billtype == "165")
            {
                if (dispatchBillType == "78")
                {
                    strWHERE = "dm.SDate";
                    BillDate = "dm.SDate";
                    tblDlySaleMaster = "tbDlySales";
                    dlyfield = "cast(BillCode as varchar(50))";
                }
                else if(dispatchBillType == "321")
                {
                    strWHERE = "dm.BillDate";
                    BillDate = "dm.SDate";
                    dlyfield = "dm.BillCode";
                    tblDlySaleMaster = Lookups.LiteralStrings.GetString(913);
                }
            }
            else
            {
                // Every other bill type uses dm.BillDate for both roles.
                strWHERE = "dm.BillDate";
                BillDate = "dm.BillDate";
                dlyfield = "dm.BillCode";
                tblDlySaleMaster = "tbDlySales";
            }
            string fd = "";
            string[] DB = GetFiscalYear(DBName);
            // When this fiscal-year entry is null, empty or DBNull, another array entry is
            // appended as-is. Otherwise a formatted fragment places strWHERE between two
            // fiscal-year values, so an empty strWHERE yields a fragment with no column.
            if (DataConvert.IsNullOrEmptyOrDBNull(DB[Lookups.IntLookup.GetInt(76924)]))
            {
                fd = fd + DB[Lookups.IntLookup.GetInt(76928)];
            }
            else
            {
                fd = fd + string.Format(Lookups.LiteralStrings.GetString(1285949), DB[Lookups.IntLookup.GetInt(76932)], strWHERE, DB[Lookups.IntLookup.GetInt(76936)]);
            }
            // Same choice for a second fiscal-year bound, appended after the first.
            if (DataConvert.IsNullOrEmptyOrDBNull(DB[Lookups.IntLookup.GetInt(76940)]))
            {
                fd = fd + DB[Lookups.IntLookup.GetInt(76944)];
            }
            else
            {
                fd = fd + string.Format(Lookups.LiteralStrings.GetString(1287045), DB[Lookups.IntLookup.GetInt(76948)], strWHERE, DB[Lookups.IntLookup.GetInt(76952)]);
            }
            // string.Concat joins the slots in index order, so the order of these assignments sets
            // the order of the SQL text. A slot left unassigned joins as empty text.
            string[] param = new string[Lookups.IntLookup.GetInt(76956)];
            param[Lookups.IntLookup.GetInt(76960)] = Lookups.LiteralStrings.GetString(1288141);
            param[Lookups.IntLookup.GetInt(76964)] = tblDlySaleMaster;
            param[Lookups.IntLookup.GetInt(76968)] = Lookups.LiteralStrings.GetString(86228);
            param[Lookups.IntLookup.GetInt(76972)] = EscapeSqlValue(billtype);
            param[Lookups.IntLookup.GetInt(76976)] = Lookups.LiteralStrings.GetString(1288162);
            param[Lookups.IntLookup.GetInt(76980)] = fd;
            param[Lookups.IntLookup.GetInt(76984)] = Lookups.LiteralStrings.GetString(1288344);
            param[Lookups.IntLookup.GetInt(76988)] = billtype == "165" ? Lookups.LiteralStrings.GetString(1289184) : "";
            param[Lookups.IntLookup.GetInt(76992)] = Lookups.LiteralStrings.GetString(1289201);
            param[Lookups.IntLookup.GetInt(76996)] = billtype == Lookups.LiteralStrings.GetString(4078) ? Lookups.LiteralStrings.GetString(87177) : Lookups.LiteralStrings.GetString(87177);
            param[Lookups.IntLookup.GetInt(77000)] = Lookups.LiteralStrings.GetString(1289206);
            // Derived from the table, not from dispatchBillType: with billtype "165" and dispatch
            // "78" the table is tbDlySales, giving dm.SDate; with dispatch "321" the looked-up
            // table gives dm.BillDate.
            param[Lookups.IntLookup.GetInt(77004)] = billtype == "165" ? (tblDlySaleMaster == "tbDlySales" ? "dm.SDate" : "dm.BillDate") : "dm.BillDate";
            param[Lookups.IntLookup.GetInt(77008)] = Lookups.LiteralStrings.GetString(1289271);
            param[Lookups.IntLookup.GetInt(77012)] = billtype == "165" ? Lookups.LiteralStrings.GetString(1289184) : "";
            param[Lookups.IntLookup.GetInt(77016)] = Lookups.LiteralStrings.GetString(248);
            param[Lookups.IntLookup.GetInt(77020)] = billtype == Lookups.LiteralStrings.GetString(4078) ? Lookups.LiteralStrings.GetString(1289421) : Lookups.LiteralStrings.GetString(9630);
            param[Lookups.IntLookup.GetInt(77024)] = Lookups.LiteralStrings.GetString(1289440);
            param[Lookups.IntLookup.GetInt(77028)] = BillDate;
            param[Lookups.IntLookup.GetInt(77032)] = Lookups.LiteralStrings.GetString(1289519);
            param[Lookups.IntLookup.GetInt(77036)] = billtype == "165" ? Lookups.LiteralStrings.GetString(1289977) : "";
            param[Lookups.IntLookup.GetInt(77040)] = Lookups.LiteralStrings.GetString(1290022);
            // The voucher code is escaped like billtype, because it is spliced straight into the
            // text.
            param[Lookups.IntLookup.GetInt(77044)] = EscapeSqlValue(vchcode);
            param[Lookups.IntLookup.GetInt(77048)] = Lookups.LiteralStrings.GetString(1290059);
            string sqlstr = string.Concat(param);
            // The helper is created for the same DBName that supplied the fiscal-year bounds, so
            // the query runs against that database.
            return DataHelperFactory.CreateHelper(DBName).ExecuteDataSet(sqlstr).Tables[Lookups.IntLookup.GetInt(77052)];
        }
    }
}
