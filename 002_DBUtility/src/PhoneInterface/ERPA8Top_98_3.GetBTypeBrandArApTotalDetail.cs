/*
 * Builds SQL text for a paged customer/supplier AP/AR balance report from fields of the request
 * object, runs it on a database helper chosen per request, and returns the rows as a DataTable.
 * Both methods follow the same shape: a base query with optional filter conditions, an optional
 * ordering fragment and a paging fragment are joined into one select, and StringTable templates
 * then wrap that select into a total query and a page query. The detail method runs the total
 * query first to fill beforeTotal, then runs the page query. The summary method runs one combined
 * query to fill four ref totals, then runs that combined text again behind a fixed prefix.
 */
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using Support;
namespace DBUtility.PhoneInterface {

    internal partial class ERPA8Top_98_3 : BasePhoneInterface {

        /// <summary>
        /// 客户/供应商AP/AR余额表 列表(ERPA8)
        /// </summary>
        public override DataTable GetBTypeBrandArApTotalDetail(BTypeBrandYSArApTotalDetail uPback, ref string beforeTotal, ref int count, int pageSize, int pageIndex) {
            DataTable _dtResult = new DataTable();
            // The request value is spliced into the statement as plain text between two fixed
            // fragments, so its content becomes part of the SQL.
            string sqlStr = string.Concat(StringTable.GetString(4913685), InstanceHolder008.GetValue(uPback), StringTable.GetString(47756));
            // The ternary gives 1 for a null or empty value and 0 otherwise; the condition is
            // appended through AppendCondition only when that flag equals the integer from
            // IntConstants.
            if ((string.IsNullOrEmpty(ProtectedHolder045.GetValue(uPback)) ? 1 : 0) == IntConstants.GetInt(257880)) {
                sqlStr = SingletonHolder28.AppendCondition(sqlStr, StringTable.GetString(4913728), ProtectedHolder045.GetValue(uPback), StringTable.GetString(27700));
            }
            if ((string.IsNullOrEmpty(SummitForge.GetValue(uPback)) ? 1 : 0) == IntConstants.GetInt(257884)) {
                sqlStr = SingletonHolder28.AppendCondition(sqlStr, StringTable.GetString(4913769), SummitForge.GetValue(uPback), StringTable.GetString(1928));
            }

            // strOrder stays empty unless the request value equals a fixed string. In that case
            // the call is logged first, and then the fragment from BuildOrder, which also receives
            // SNum, is appended.
            string strOrder = "";
            if (string.Equals(SingletonHolder592.GetValue(uPback), StringTable.GetString(139170))) {
                SingletonHolder0344.ReportLogger(this, SingletonSentinel097.GetValue(uPback), SingletonHolder592.GetValue(uPback));
                strOrder = SingletonHolder0104.Concat(strOrder, SingletonHolder1294.BuildOrder(this, SNum, StringTable.GetString(3813733), StringTable.GetString(4612808), SingletonHolder592.GetValue(uPback)));
            }

            // The paging fragment is built with the same request value that later selects the
            // database helper.
            string strPaging = InstanceHolder0643.GetPagingSql(this, SingletonSentinel097.GetValue(uPback), StringTable.GetString(5032), StringTable.GetString(4872387), StringTable.GetString(4872398), StringTable.GetString(4872398));

            // The slots are filled with fixed fragments, the paging text and the ordering text,
            // then joined into one format string. Its placeholders receive a request value and
            // sqlStr.
            string[] _sNull = StringArrayFactory.CreateStringArray(IntConstants.GetInt(257888));
            _sNull[IntConstants.GetInt(257892)] = StringTable.GetString(4913814);
            _sNull[IntConstants.GetInt(257896)] = strPaging;
            _sNull[IntConstants.GetInt(257900)] = StringTable.GetString(4914650);
            _sNull[IntConstants.GetInt(257904)] = strOrder;
            _sNull[IntConstants.GetInt(257908)] = StringTable.GetString(4939842);
            string strSelect = string.Format(string.Concat(_sNull), BriskRampart.GetValue(uPback), sqlStr);
            // The total and page templates both wrap strSelect; the page template also takes the
            // value used in strSelect's first placeholder.
            string strTotalSql = string.Format(StringTable.GetString(4940652), strSelect, StaticHolder074.GetValue(uPback));
            string strPageSql = string.Format(StringTable.GetString(4941534), strSelect, StaticHolder074.GetValue(uPback), BriskRampart.GetValue(uPback));
            string strResult = string.Format(StringTable.GetString(4942580), strPageSql);

            // getDbHelper is keyed by a request value. SelectFirstTable takes an index from
            // IntConstants, and ToDataTable converts the table it returns.
            _dtResult = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonSentinel097.GetValue(uPback)), strTotalSql), IntConstants.GetInt(257912)));
            // beforeTotal is copied as text from a single cell, so an empty result makes the row
            // indexer throw before the page query runs.
            beforeTotal = _dtResult.Rows[IntConstants.GetInt(257916)][IntConstants.GetInt(257920)].ToString();
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(257924) != 0);
            _parameters.Add(StringTable.GetString(7292), pageIndex);
            _parameters.Add(StringTable.GetString(7313), pageSize);
            // The returned table comes from a second round trip running strResult, so the database
            // is queried twice per call.
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonSentinel097.GetValue(uPback)), strResult), IntConstants.GetInt(257928)));
        }


        /// <summary>
        /// 客户/供应商AP/AR余额表 合计行总和(ERPA8)
        /// </summary>
        public override DataTable GetBTypeBrandArApTotal(BTypeBrandYSArApSumTotal uPback, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex) {
            // The base query is assembled as in the detail method, but from the fields of the
            // summary request type.
            string sqlStr = string.Concat(StringTable.GetString(4913685), InstanceHolder0422.GetValue(uPback), StringTable.GetString(47756));
            if ((string.IsNullOrEmpty(Holder072.GetValue(uPback)) ? 1 : 0) == IntConstants.GetInt(257932)) {
                sqlStr = SingletonHolder28.AppendCondition(sqlStr, StringTable.GetString(4913728), Holder072.GetValue(uPback), StringTable.GetString(27700));
            }
            if ((string.IsNullOrEmpty(SelfHolder105.GetValue(uPback)) ? 1 : 0) == IntConstants.GetInt(257936)) {
                sqlStr = SingletonHolder28.AppendCondition(sqlStr, StringTable.GetString(4913769), SelfHolder105.GetValue(uPback), StringTable.GetString(1928));
            }

            // sumStr plays the same ordering role here that strOrder plays in the detail method.
            string sumStr = "";
            if (string.Equals(SingletonHolder0125.GetValue(uPback), StringTable.GetString(139170))) {
                SingletonHolder0344.ReportLogger(this, InstanceHolder0673.GetValue(uPback), SingletonHolder0125.GetValue(uPback));
                sumStr = SingletonHolder0104.Concat(sumStr, SingletonHolder1294.BuildOrder(this, SNum, StringTable.GetString(3813733), StringTable.GetString(4612808), SingletonHolder0125.GetValue(uPback)));
            }
            string strPaging = InstanceHolder0643.GetPagingSql(this, InstanceHolder0673.GetValue(uPback), StringTable.GetString(5032), StringTable.GetString(4872387), StringTable.GetString(4872398), StringTable.GetString(4872398));

            string[] _sNull = StringArrayFactory.CreateStringArray(IntConstants.GetInt(257940));
            // Only this first fixed fragment differs from the detail method's select assembly.
            _sNull[IntConstants.GetInt(257944)] = StringTable.GetString(4944898);
            _sNull[IntConstants.GetInt(257948)] = strPaging;
            _sNull[IntConstants.GetInt(257952)] = StringTable.GetString(4914650);
            _sNull[IntConstants.GetInt(257956)] = sumStr;
            _sNull[IntConstants.GetInt(257960)] = StringTable.GetString(4939842);
            string strSelect = string.Format(string.Concat(_sNull), SingletonHolder78.GetValue(uPback), sqlStr);
            string strTotalSql = string.Format(StringTable.GetString(4945762), strSelect, StaticHolder015.GetValue(uPback));
            string strPageSql = string.Format(StringTable.GetString(4946718), strSelect, StaticHolder015.GetValue(uPback), SingletonHolder78.GetValue(uPback));
            // strSumCondition stays empty unless a request value equals a fixed string, in which
            // case a fixed fragment becomes the third template argument.
            string strSumCondition = string.Empty;
            if (string.Equals(Marker078.GetValue(uPback), StringTable.GetString(913))) {
                strSumCondition = StringTable.GetString(4898502);
            }
            // The combined statement embeds both the total query and the page query in a single
            // template.
            string strSumSql = string.Format(StringTable.GetString(4947768), strTotalSql, strPageSql, strSumCondition);
            string strResult = string.Format(StringTable.GetString(4949458), strSumSql);

            DataTable _dtResult = new DataTable();
            _dtResult = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.GetValue(uPback)), strResult), IntConstants.GetInt(257964)));

            // All four outputs are read by column name from rows chosen by IntConstants indices; a
            // missing column makes the DataRow indexer throw.
            SumBeforeTotal = _dtResult.Rows[IntConstants.GetInt(257968)][StringTable.GetString(4900549)].ToString();
            SumAddTotal = _dtResult.Rows[IntConstants.GetInt(257972)][StringTable.GetString(4900578)].ToString();
            SumReduceTotal = _dtResult.Rows[IntConstants.GetInt(257976)][StringTable.GetString(4900601)].ToString();
            SumTotal = _dtResult.Rows[IntConstants.GetInt(257980)][StringTable.GetString(4200007)].ToString();

            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(257984) != 0);
            _parameters.Add(StringTable.GetString(7292), pageIndex);
            _parameters.Add(StringTable.GetString(7313), pageSize);
            // The second execution prefixes strSumSql itself rather than strResult, so the
            // returned table comes from a different statement than the one that filled the totals.
            strSumSql = SingletonHolder0104.Concat(StringTable.GetString(4950118), strSumSql);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.GetValue(uPback)), strSumSql.ToString()), IntConstants.GetInt(257988)));
        }
    }
}
