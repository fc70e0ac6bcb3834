/*
 * Builds query text from keyed fragments in LiteralStrings, runs it through DbCommandFactory on
 * the helper ConnectionFactory returns for DBName, and returns the first result table. The report
 * methods add an optional filter fragment for each non-empty field of the query model, doubling
 * single quotes in each user value, and splice the fragments into a numbered format template. The
 * paged report runs one query to count rows and a second to fetch the page, and the lottery method
 * trims a column of every returned row in place.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;     
using System.Data.SqlClient;    
using DBUtility.WEBEditionName.Lookups;
using Support;
    
namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Each simple lookup runs one fixed fragment with no parameters and expects the result to
        /// hold at least one table.
        /// </summary>
        public override DataTable GetEmployeeSelect(string DBName)
        {
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), LiteralStrings.GetString(109613)).Tables[0];
        }

        public override DataTable GetEmployeeSelectN(string DBName)
        {
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), LiteralStrings.GetString(109745)).Tables[0];
        }

        public override DataTable GetSaleGiftExchangeGiveBackReportDetails(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport qsg,
            string DBName)
        {
            string SaleCountName = String.Empty;
            string SaleDateAddCount = String.Empty;
            string SaleCountAdd = String.Empty;
            string SaleMoneyAddCount = String.Empty;
            // The date fragments are built only when both bounds are given; if either bound is
            // missing, neither fragment is added.
            if (!string.IsNullOrEmpty(qsg.Time) && !string.IsNullOrEmpty(qsg.TimeEnd))
            {
                // SaleCountName is still empty here, so the joined text is the opening fragment,
                // the quoted start, a separator, the quoted end and a closing fragment; a value
                // a'b goes in as a''b.
                string[] SaleCountAddStr1 = new string[] {
                    SaleCountName,
                    LiteralStrings.GetString(109877),
                    qsg.Time.Replace("'", "''"),
                    LiteralStrings.GetString(47559),
                    qsg.TimeEnd.Replace("'", "''"),
                    LiteralStrings.GetString(1928)
                };
                SaleCountName = string.Concat(SaleCountAddStr1);
                string[] SaleMoneyAddCountStr = new string[] {
                    SaleCountAdd,
                    LiteralStrings.GetString(109932),
                    qsg.Time.Replace("'", "''"),
                    LiteralStrings.GetString(47559),
                    qsg.TimeEnd.Replace("'", "''"),
                    LiteralStrings.GetString(1928)
                };
                SaleCountAdd = string.Concat(SaleMoneyAddCountStr);
            }
            if (!string.IsNullOrEmpty(qsg.BackCardID))
            {
                SaleDateAddCount = SaleDateAddCount + LiteralStrings.GetString(109989) + qsg.BackCardID.Replace("'", "''") + LiteralStrings.GetString(1928);
            }
            if (!string.IsNullOrEmpty(qsg.OrderId))
            {
                SaleMoneyAddCount = SaleMoneyAddCount + LiteralStrings.GetString(110032) + qsg.OrderId.Replace("'", "''") + LiteralStrings.GetString(90400);
            }
            // The template's {0} to {3} receive SaleCountName, SaleDateAddCount, SaleCountAdd and
            // SaleMoneyAddCount in that order, and an empty fragment drops its filter.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), string.Format(LiteralStrings.GetString(1316744), SaleCountName, SaleDateAddCount, SaleCountAdd, SaleMoneyAddCount)).Tables[0];
        }

        public override DataTable GetSaleGiftExchangeGiveBackReport(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport qsg, int pageSize, int page, ref int count, string DBName)
        {
            string SaleCountName = String.Empty;
            string SaleDateAddCount = String.Empty;
            string SaleCountAdd = String.Empty;
            string SaleMoneyAddCount = String.Empty;

            if (!string.IsNullOrEmpty(qsg.Time)
                && !string.IsNullOrEmpty(qsg.TimeEnd))
            {
                SaleCountName += LiteralStrings.GetString(109877) + qsg.Time.Replace("'", "''") + LiteralStrings.GetString(47559) + qsg.TimeEnd.Replace("'", "''") + LiteralStrings.GetString(1928);
                SaleCountAdd += LiteralStrings.GetString(109932) + qsg.Time.Replace("'", "''") + LiteralStrings.GetString(47559) + qsg.TimeEnd.Replace("'", "''") + LiteralStrings.GetString(1928);
            }
            if (!string.IsNullOrEmpty(qsg.BackCardID))
            {
                // The card and order filters use different fragment keys from the details method,
                // so their filter text can differ.
                SaleDateAddCount += LiteralStrings.GetString(116579) + qsg.BackCardID.Replace("'", "''") + LiteralStrings.GetString(1928);
            }
            if (!string.IsNullOrEmpty(qsg.OrderId))
            {
                SaleMoneyAddCount += LiteralStrings.GetString(116618) + qsg.OrderId.Replace("'", "''") + LiteralStrings.GetString(47756);
            }
            // count is the number of rows the count query returns, not a value read from a column,
            // so the full unpaged result is fetched to get it.
            count = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), String.Format(LiteralStrings.GetString(116667), SaleCountName, SaleMoneyAddCount, SaleCountAdd, SaleDateAddCount)).Tables[0].Rows.Count;
            // This query uses the same fragments in the same order as the count query, with page
            // as {4} and pageSize as {5}.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), String.Format(LiteralStrings.GetString(1323240), SaleCountName, SaleMoneyAddCount, SaleCountAdd, SaleDateAddCount, page, pageSize)).Tables[0];
        }

        public override DataTable GetPtypeSelect(string DBName)
        {
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), LiteralStrings.GetString(138047)).Tables[0];
        }

        public override DataTable GetBelrator_LotteryTicketType(int pageSize, int page,string ticketType, string DBName)
        {
            DbHelperSQL dbHelper = ConnectionFactory.GetDbHelper(DBName);
            // When ticketType equals the keyed literal, both embedded numbers come from the other
            // lookup pair; pageSize and page are written as plain integers between the fragments.
            var str = new[]
            {
                LiteralStrings.GetString(39311),
                pageSize.ToString(),
                LiteralStrings.GetString(138172),
                (ticketType == LiteralStrings.GetString(139170) ? IntLookup.GetInt(78128) : IntLookup.GetInt(78124)).ToString(),
                LiteralStrings.GetString(139181),
                page.ToString(),
                LiteralStrings.GetString(139250),
                (ticketType == LiteralStrings.GetString(139170) ? IntLookup.GetInt(78152) : IntLookup.GetInt(78148)).ToString(),
                LiteralStrings.GetString(139424)
            };

            var query = DbCommandFactory.ExecuteDataSet(dbHelper, string.Concat(str)).Tables[0];
            foreach (DataRow dataRow in query.Rows)
            {
                string columnName = LiteralStrings.GetString(139503);
                // TrimEnd removes every trailing repeat of the first character, then a second pass
                // removes trailing repeats of another; the result is written back into the same
                // row, so the returned table changes in place.
                string value = dataRow[LiteralStrings.GetString(139503)].ToString().TrimEnd(new[] { (char)IntLookup.GetInt(78172) });
                dataRow[columnName] = value.TrimEnd(new[] { (char)IntLookup.GetInt(78184) });
            }

            return query;
        }

        public override DataTable GetBillBodyByBillId(string DBName, string BillId)
        {
            // BillId goes to ConditionBuilder.BuildSelectSql with a template and a closing
            // fragment, and the resulting text is run as is.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(1353462), BillId, LiteralStrings.GetString(90400))).Tables[0];
        }
    }
}
