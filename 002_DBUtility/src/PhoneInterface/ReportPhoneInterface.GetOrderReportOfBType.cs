/*
 * Builds and runs a paged order-performance report query, assembled as SQL text from fields of the
 * request object. Request values pass through EscapeSqlValue and are spliced between table-stored
 * fragments into a WHERE clause. Optional time-range, report-type and flag conditions are added to
 * it, and so are per-right join/filter pairs chosen by rights that LoadRights fills in. A summary
 * query wrapping the main query runs first and fills the six ref total strings. The main query,
 * wrapped with ordering, then runs through QueryPage using the caller's page index and size.
 */
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using Support;
/*
 出单业绩报表
 * Description: 出单业绩报表  B 类型
 * OBJ: GetOrderReportOfBTypeObject 
 */
namespace DBUtility.PhoneInterface
{
	partial class ReportPhoneInterface : BasePhoneInterface
	{
        public override System.Data.DataTable GetOrderReportOfBType(GetOrderReportOfBTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            string SQLStr = string.Empty;
            string SQLStrCount = string.Empty;
            string SQLStrIndex = string.Empty;

            // The base WHERE text is concatenated from alternating literal fragments and three
            // escaped request values, so slot order in the array decides the clause order.
            string[] WhereParts = StringArrayFactory.CreateArray(IntConstants.GetInt(280836));
            WhereParts[IntConstants.GetInt(280840)] = StringTable.GetString(5866788);
            WhereParts[IntConstants.GetInt(280844)] = EscapeSqlValue(SingletonHolder106.GetValue(back));
            WhereParts[IntConstants.GetInt(280848)] = StringTable.GetString(5866883);
            WhereParts[IntConstants.GetInt(280852)] = EscapeSqlValue(SingletonHolder29.GetValue(back));
            WhereParts[IntConstants.GetInt(280856)] = StringTable.GetString(5866936);
            WhereParts[IntConstants.GetInt(280860)] = EscapeSqlValue(SingletonHolder1342.GetValue(back));
            WhereParts[IntConstants.GetInt(280864)] = StringTable.GetString(5866991);
            string WhereBackSql = string.Concat(WhereParts);

            // timeCheck depends on which of the two time values is empty. With a first value
            // present, timeCheck is 1 when the second is empty and 0 otherwise; with it empty,
            // timeCheck takes a configured constant.
            int timeCheck = string.IsNullOrEmpty(InstanceHolder0352.GetValue(back))
                ? IntConstants.GetInt(280872)
                : (string.IsNullOrEmpty(ProtectedHolder111.GetValue(back)) ? 1 : 0);
            // The time-range fragment is appended only when timeCheck matches the configured
            // constant, so the emptiness rules above decide whether any range filter appears.
            if (timeCheck == IntConstants.GetInt(280868))
            {
                string[] TimeParts = StringArrayFactory.CreateArray(IntConstants.GetInt(280876));
                // The existing WHERE text goes first, so the range is appended to the base
                // conditions rather than replacing them.
                TimeParts[IntConstants.GetInt(280880)] = WhereBackSql;
                TimeParts[IntConstants.GetInt(280884)] = StringTable.GetString(5867036);
                TimeParts[IntConstants.GetInt(280888)] = EscapeSqlValue(InstanceHolder0352.GetValue(back));
                TimeParts[IntConstants.GetInt(280892)] = StringTable.GetString(47559);
                TimeParts[IntConstants.GetInt(280896)] = EscapeSqlValue(ProtectedHolder111.GetValue(back));
                TimeParts[IntConstants.GetInt(280900)] = StringTable.GetString(7386);
                WhereBackSql = string.Concat(TimeParts);
            }
            // Appends a condition that BuildCondition makes from the report type read off the
            // request.
            WhereBackSql = SingletonHolder0104.Append(WhereBackSql, SingletonHolder0865.BuildCondition(this, StringTable.GetString(5867087), ReportTypeReader.Read(back)));
            if (string.Equals(SingletonHolder622.GetValue(back), StringTable.GetString(70850)))
            {
                WhereBackSql = SingletonHolder0104.Append(WhereBackSql, StringTable.GetString(5867114));
            }

            // LoadRights fills the six right flags by ref from the two request values; the
            // join/filter choices below read four of them.
            StaticHolder088.LoadRights(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            // All joins and filters start as the same table string, so an unmatched right adds
            // only that default text to the combined SQL.
            string JoinStr1 = StringTable.GetString(14143);
            string JoinStr2 = StringTable.GetString(14143);
            string JoinStr3 = StringTable.GetString(14143);
            string JoinStr4 = StringTable.GetString(14143);
            string WhereStr1 = StringTable.GetString(14143);
            string WhereStr2 = StringTable.GetString(14143);
            string WhereStr3 = StringTable.GetString(14143);
            string WhereStr4 = StringTable.GetString(14143);
            // Rights-based joins apply only when the request marker equals the table value;
            // otherwise all four pairs keep their defaults.
            if (string.Equals(Marker058.GetValue(back), StringTable.GetString(38968)))
            {
                // Each right flag that matches selects a join and a matching filter on the escaped
                // marker value; the four checks are independent, so any subset can apply.
                if (string.Equals(BNum, StringTable.GetString(913)))
                {
                    JoinStr1 = StringTable.GetString(5867163);
                    WhereStr1 = string.Concat(StringTable.GetString(4513447), EscapeSqlValue(Marker058.GetValue(back)), StringTable.GetString(4513484));
                }
                if (string.Equals(KNum, StringTable.GetString(913)))
                {
                    JoinStr2 = StringTable.GetString(5867282);
                    WhereStr2 = string.Concat(StringTable.GetString(4535450), EscapeSqlValue(Marker058.GetValue(back)), StringTable.GetString(4535487));
                }
                if (string.Equals(ENum, StringTable.GetString(913)))
                {
                    JoinStr3 = StringTable.GetString(5867407);
                    WhereStr3 = string.Concat(StringTable.GetString(4535647), EscapeSqlValue(Marker058.GetValue(back)), StringTable.GetString(4541502));
                }
                if (string.Equals(PNum, StringTable.GetString(913)))
                {
                    JoinStr4 = StringTable.GetString(5867526);
                    WhereStr4 = string.Concat(StringTable.GetString(4535846), EscapeSqlValue(Marker058.GetValue(back)), StringTable.GetString(4535881));
                }
            }
            // The four join fragments are combined in fixed order into the text that fills the
            // join slot of the query template.
            string JoinSql = SingletonHolder28.AppendCondition(JoinStr1, JoinStr2, JoinStr3, JoinStr4);

            // The final WHERE text is the base conditions followed by the four rights filters in
            // the same order as their joins.
            string[] WhereAllParts = StringArrayFactory.CreateArray(IntConstants.GetInt(280904));
            WhereAllParts[IntConstants.GetInt(280908)] = WhereBackSql;
            WhereAllParts[IntConstants.GetInt(280912)] = WhereStr1;
            WhereAllParts[IntConstants.GetInt(280916)] = WhereStr2;
            WhereAllParts[IntConstants.GetInt(280920)] = WhereStr3;
            WhereAllParts[IntConstants.GetInt(280924)] = WhereStr4;
            WhereBackSql = string.Concat(WhereAllParts);

            string OrderStr = StringTable.GetString(5867647);
            // Sort order defaults to one fragment and is replaced when the sort field matches
            // either of two values; if both matched, the later check would win.
            if (string.Equals(SelfHolder0772.GetValue(back), StringTable.GetString(9630)))
            {
                OrderStr = StringTable.GetString(5867698);
            }
            if (string.Equals(SelfHolder0772.GetValue(back), StringTable.GetString(4387903)))
            {
                OrderStr = StringTable.GetString(5867737);
            }
            // This flag appends an extra ordering fragment after whichever order was chosen.
            if (string.Equals(NimbusLodge.GetValue(back), StringTable.GetString(70850)))
            {
                OrderStr = SingletonHolder0104.Append(OrderStr, StringTable.GetString(5867780));
            }

            // The template takes the join text as argument 0 and the WHERE text as argument 1.
            SQLStr = string.Format(StringTable.GetString(5867793), JoinSql, WhereBackSql);
            // The summary query wraps the full main query, so its totals cover every matching row,
            // not just one page.
            SQLStrCount = string.Concat(StringTable.GetString(5869801), SQLStr, StringTable.GetString(5870121));

            // Totals are reset to a default first, so they keep that value when the summary query
            // returns no rows.
            SumOrderQty = StringTable.GetString(70850);
            SumReachQty = StringTable.GetString(70850);
            SumUnQty = StringTable.GetString(70850);
            SumOrderTotal = StringTable.GetString(70850);
            SumReachTotal = StringTable.GetString(70850);
            SumUnTotal = StringTable.GetString(70850);

            // The database helper is picked from a request value; the same helper runs the paged
            // query below.
            DataTable dt = SingletonHolder0995.ExecuteTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), SQLStrCount.ToString(), new DataTable());

            var rows = dt.Rows;
            if (rows.Count > IntConstants.GetInt(280928))
            {
                // Each total is read as text from its own named column of the summary result.
                SumOrderQty = rows[IntConstants.GetInt(280932)][StringTable.GetString(4541183)].ToString();
                SumReachQty = rows[IntConstants.GetInt(280936)][StringTable.GetString(4541206)].ToString();
                SumUnQty = rows[IntConstants.GetInt(280940)][StringTable.GetString(4541229)].ToString();
                SumOrderTotal = rows[IntConstants.GetInt(280944)][StringTable.GetString(4541246)].ToString();
                SumReachTotal = rows[IntConstants.GetInt(280948)][StringTable.GetString(4541273)].ToString();
                SumUnTotal = rows[IntConstants.GetInt(280952)][StringTable.GetString(4541300)].ToString();
            }

            // The paged query wraps the main query and places the chosen ordering after it.
            SQLStrIndex = SingletonHolder28.AppendCondition(StringTable.GetString(1310269), SQLStr, StringTable.GetString(5870132), OrderStr);

            Dictionary<string, object> ParamDic = new Dictionary<string, object>();
            // QueryPage gets a boolean flag derived from a constant, plus the caller's page index
            // and page size.
            ParamDic.Add(StringTable.GetString(7267), IntConstants.GetInt(280956) != 0);
            ParamDic.Add(StringTable.GetString(7292), pageIndex);
            ParamDic.Add(StringTable.GetString(7313), pageSize);

            return DataQueryExecutor.QueryPage(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), SQLStrIndex.ToString(), new DataTable(), ParamDic);
        }
    }
}
