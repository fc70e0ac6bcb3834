/*
 * Builds SQL text for queries on a bill and vehicle-load data store, runs it against the database
 * connection chosen by DBName, and returns DataTables or query text. GetSearchMapPointBody
 * assembles a query body from a search model and extends the caller's filter strings by reference.
 * The two print methods page through a bill's rows: they fill the total count only on one page
 * value and fetch a row window worked out from page and pageSize. The detail method also nests
 * each row's matching second-level rows inside it. Caller-supplied values go through EscapeSqlText
 * before they are concatenated into SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
	internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
	{
		/// <summary>
		/// Returns a formatted query body and, as side effects, extends strWhere, may overwrite
		/// strWhere2, and writes derived list strings back into clbs, so callers see all three
		/// changed after the call.
		/// </summary>
		public string GetSearchMapPointBody(Model.Web_Query.Query_CarLoadBtypeSummary clbs,string DispatchBillType,ref string strWhere,ref string strWhere2,string DBName)
		{
			string MapPoint = "";
			string BillColumn = "";
			string BillCTable = "";
			string strWhere1 = "";
			string Body = "";
			// This lookup query runs on every call, but its row count is read only in the final
			// else branch.
			DataTable dtlSType = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.LiteralStrings.GetString(89122)).Tables[Lookups.IntLookup.GetInt(165124)];
			// DispatchBillType selects one of three branches. Each sets the filter fragment,
			// map-point text and bill column used later, and appends a branch-specific condition
			// to strWhere. The first two branches differ only in that appended condition.
			if (string.Equals(DispatchBillType, Lookups.LiteralStrings.GetString(83887)))
			{
				strWhere1 = Lookups.LiteralStrings.GetString(4010);
				MapPoint = Lookups.LiteralStrings.GetString(83795);
				BillColumn = Lookups.LiteralStrings.GetString(83812);
				strWhere = string.Concat(strWhere, Lookups.LiteralStrings.GetString(960628));
			}
			else if (string.Equals(DispatchBillType, Lookups.LiteralStrings.GetString(83831)))
			{
				strWhere1 = Lookups.LiteralStrings.GetString(4010);
				MapPoint = Lookups.LiteralStrings.GetString(83795);
				BillColumn = Lookups.LiteralStrings.GetString(83812);
				strWhere = string.Concat(strWhere, Lookups.LiteralStrings.GetString(960709));
			}
			else
			{
				strWhere1 = Lookups.LiteralStrings.GetString(4078);
				MapPoint = Lookups.LiteralStrings.GetString(83939);
				BillColumn = Lookups.LiteralStrings.GetString(83958);
				strWhere = string.Concat(strWhere, Lookups.LiteralStrings.GetString(950129));
				// This branch adds one more condition only when the lookup table has more rows
				// than a looked-up threshold.
				if (dtlSType.Rows.Count > Lookups.IntLookup.GetInt(165128))
				{
					strWhere = string.Concat(strWhere, Lookups.LiteralStrings.GetString(950180));
				}
			}
			// The helper supplies the body field names. A slot found empty makes the code write
			// default text into a pair of slots, so the format arguments below are not left blank.
			string[] BodyFields = Support.InstanceHolder014.GetBodyFields(this, DBName);
			if (string.IsNullOrEmpty(BodyFields[Lookups.IntLookup.GetInt(165132)]))
			{
				BodyFields[Lookups.IntLookup.GetInt(165136)] = Lookups.LiteralStrings.GetString(27961);
				BodyFields[Lookups.IntLookup.GetInt(165140)] = Lookups.LiteralStrings.GetString(950749);
			}
			if (string.IsNullOrEmpty(BodyFields[Lookups.IntLookup.GetInt(165144)]))
			{
				BodyFields[Lookups.IntLookup.GetInt(165148)] = Lookups.LiteralStrings.GetString(27961);
				BodyFields[Lookups.IntLookup.GetInt(165152)] = Lookups.LiteralStrings.GetString(950749);
			}
			// If BillBeginDate is empty, a looked-up value alone decides the result. Otherwise the
			// test compares whether EndTime is empty against another looked-up value. A nonzero
			// result wraps both escaped dates in literal text after the existing strWhere.
			if ((string.IsNullOrEmpty(clbs.BillBeginDate) ? Lookups.IntLookup.GetInt(165160) : ((string.IsNullOrEmpty(clbs.EndTime) ? 1 : 0) == Lookups.IntLookup.GetInt(165156) ? 1 : 0)) != 0)
			{
				// The parts are joined in index order, so the existing filter must come first for
				// the date condition to be appended rather than replace it.
				string[] whereParts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(165164));
				whereParts[Lookups.IntLookup.GetInt(165168)] = strWhere;
				whereParts[Lookups.IntLookup.GetInt(165172)] = Lookups.LiteralStrings.GetString(381627);
				whereParts[Lookups.IntLookup.GetInt(165176)] = EscapeSqlText(clbs.BillBeginDate);
				whereParts[Lookups.IntLookup.GetInt(165180)] = Lookups.LiteralStrings.GetString(47559);
				whereParts[Lookups.IntLookup.GetInt(165184)] = EscapeSqlText(clbs.EndTime);
				whereParts[Lookups.IntLookup.GetInt(165188)] = Lookups.LiteralStrings.GetString(1928);
				strWhere = string.Concat(whereParts);
			}
			if ((string.IsNullOrEmpty(clbs.CarID) ? 1 : 0) == Lookups.IntLookup.GetInt(165192))
			{
				string quoteFormat = Lookups.LiteralStrings.GetString(1928);
				string separator = Lookups.LiteralStrings.GetString(190214);
				string pointList = clbs.CarID;
				char[] splitChars = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(165196));
				splitChars[Lookups.IntLookup.GetInt(165200)] = (char)Lookups.IntLookup.GetInt(165204);
				// The raw CarID list is split on one character, rejoined with the separator
				// between quote text, and stored back on clbs. For example, a three-item list
				// becomes three quoted items joined by two separators.
				Support.SingletonHolder1447.SetValue(clbs, Lookups.ConditionBuilder.BuildSelectSql(quoteFormat, string.Join(separator, pointList.Split(splitChars).ToArray()), Lookups.LiteralStrings.GetString(1928)));
				// The filter itself uses the escaped, unsplit CarID string.
				strWhere = Lookups.FilterAppender.AppendCondition(strWhere, Lookups.LiteralStrings.GetString(949684), EscapeSqlText(clbs.CarID), Lookups.LiteralStrings.GetString(27700));
			}
			// This block follows the same split and rejoin as above. It replaces strWhere2 instead
			// of appending to strWhere, so any incoming strWhere2 value is discarded.
			if ((string.IsNullOrEmpty(Support.CarLoadStringReader.GetValue(clbs)) ? 1 : 0) == Lookups.IntLookup.GetInt(165208))
			{
				string quoteFormat = Lookups.LiteralStrings.GetString(1928);
				string separator = Lookups.LiteralStrings.GetString(190214);
				string pointList = Support.CarLoadStringReader.GetValue(clbs);
				char[] splitChars = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(165212));
				splitChars[Lookups.IntLookup.GetInt(165216)] = (char)Lookups.IntLookup.GetInt(165220);
				Support.DuskySpire.SetValue(clbs, Lookups.ConditionBuilder.BuildSelectSql(quoteFormat, string.Join(separator, pointList.Split(splitChars).ToArray()), Lookups.LiteralStrings.GetString(1928)));
				strWhere2 = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(960790), EscapeSqlText(Support.CarLoadStringReader.GetValue(clbs)), Lookups.LiteralStrings.GetString(27700));
			}
			// Same pattern again for another clbs value, this time appending to strWhere.
			if ((string.IsNullOrEmpty(Support.SingletonHolder0016.GetValue(clbs)) ? 1 : 0) == Lookups.IntLookup.GetInt(165224))
			{
				string quoteFormat = Lookups.LiteralStrings.GetString(1928);
				string separator = Lookups.LiteralStrings.GetString(190214);
				string pointList = Support.SingletonHolder0016.GetValue(clbs);
				char[] splitChars = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(165228));
				splitChars[Lookups.IntLookup.GetInt(165232)] = (char)Lookups.IntLookup.GetInt(165236);
				Support.SingletonHolder1322.SetValue(clbs, Lookups.ConditionBuilder.BuildSelectSql(quoteFormat, string.Join(separator, pointList.Split(splitChars).ToArray()), Lookups.LiteralStrings.GetString(1928)));
				strWhere = Lookups.FilterAppender.AppendCondition(strWhere, Lookups.LiteralStrings.GetString(949883), EscapeSqlText(Support.SingletonHolder0016.GetValue(clbs)), Lookups.LiteralStrings.GetString(27700));
			}
			// BillCTable stays empty unless BillStatus matches one of three literals. Each match
			// combines strWhere1 from the dispatch branch with a status-specific suffix.
			if ((string.IsNullOrEmpty(clbs.BillStatus) ? 1 : 0) == Lookups.IntLookup.GetInt(165240))
			{
				if (string.Equals(clbs.BillStatus, Lookups.LiteralStrings.GetString(70850)))
				{
					BillCTable = Lookups.FilterAppender.AppendCondition(BillCTable, Lookups.LiteralStrings.GetString(950215), strWhere1, Lookups.LiteralStrings.GetString(950425));
				}
				else if (string.Equals(clbs.BillStatus, Lookups.LiteralStrings.GetString(913)))
				{
					BillCTable = Lookups.FilterAppender.AppendCondition(BillCTable, Lookups.LiteralStrings.GetString(950215), strWhere1, Lookups.LiteralStrings.GetString(950474));
				}
				else if (string.Equals(clbs.BillStatus, Lookups.LiteralStrings.GetString(71442)))
				{
					BillCTable = Lookups.FilterAppender.AppendCondition(BillCTable, Lookups.LiteralStrings.GetString(950523), strWhere1, Lookups.LiteralStrings.GetString(90400));
				}
			}
			// The template's placeholders must line up with the order of the nine values set
			// below. Reordering either side would misplace the SQL fragments.
			string SQLStr = Lookups.LiteralStrings.GetString(2289617);
			object[] SQLArgs = Lookups.ObjectArrayFactory.CreateArray(Lookups.IntLookup.GetInt(165244));
			SQLArgs[Lookups.IntLookup.GetInt(165248)] = strWhere;
			SQLArgs[Lookups.IntLookup.GetInt(165252)] = MapPoint;
			SQLArgs[Lookups.IntLookup.GetInt(165256)] = BodyFields[Lookups.IntLookup.GetInt(165260)];
			SQLArgs[Lookups.IntLookup.GetInt(165264)] = BodyFields[Lookups.IntLookup.GetInt(165268)];
			SQLArgs[Lookups.IntLookup.GetInt(165272)] = BodyFields[Lookups.IntLookup.GetInt(165276)];
			SQLArgs[Lookups.IntLookup.GetInt(165280)] = BodyFields[Lookups.IntLookup.GetInt(165284)];
			SQLArgs[Lookups.IntLookup.GetInt(165288)] = BillCTable;
			SQLArgs[Lookups.IntLookup.GetInt(165292)] = BillColumn;
			SQLArgs[Lookups.IntLookup.GetInt(165296)] = strWhere2;
			Body = string.Format(SQLStr, SQLArgs);
			return Body;
		}

		/// <summary>
		/// Returns one page of a bill's rows. The total is refreshed only on the page value tested
		/// below and is otherwise left as the caller passed it.
		/// </summary>
		public override DataTable GetBelratorCarLoadBillBodyPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName)
		{
			string strWhere;
			if (page == Lookups.IntLookup.GetInt(165300))
			{
				string strSql = string.Format(Lookups.LiteralStrings.GetString(970149), EscapeSqlText(carLoadBillID));
				// The unboxing cast requires the scalar to be an Int32; a null or other numeric
				// type throws here.
				total = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), strSql);
			}
			// The window ends at page*pageSize+pageSize and starts at page*pageSize plus a
			// looked-up offset. For example, page 2 with pageSize 10 gives an upper bound of 30
			// and a lower bound of 20 plus that offset.
			strWhere = string.Format(Lookups.LiteralStrings.GetString(979325), EscapeSqlText(carLoadBillID), page * pageSize + Lookups.IntLookup.GetInt(165304), page * pageSize + pageSize);
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), strWhere).Tables[Lookups.IntLookup.GetInt(165308)];
		}

		/// <summary>
		/// Works like the method above, but sends two queries in one batch. The second query's rows
		/// are attached, per row, to the first query's table.
		/// </summary>
		public override DataTable GetBelratorCarLoadBillBodyDetailPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName)
		{
			if (page == Lookups.IntLookup.GetInt(165312))
			{
				string strSql = string.Format(Lookups.LiteralStrings.GetString(989859), EscapeSqlText(carLoadBillID));
				total = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), strSql);
			}
			string strWhere = string.Format(Lookups.LiteralStrings.GetString(998355), EscapeSqlText(carLoadBillID), page * pageSize + Lookups.IntLookup.GetInt(165316), page * pageSize + pageSize);
			// Both statements use the same bill ID and row window, so the second result set lines
			// up with the first page.
			strWhere = string.Concat(strWhere, string.Format(Lookups.LiteralStrings.GetString(1008941), EscapeSqlText(carLoadBillID), page * pageSize + Lookups.IntLookup.GetInt(165320), page * pageSize + pageSize));
			DataSet carLoasWeiZHi = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), strWhere);
			DataTable dtCarLoasWeiZHi = carLoasWeiZHi.Tables[Lookups.IntLookup.GetInt(165324)];
			DataTable dtCarLoadSecondDetails = carLoasWeiZHi.Tables[Lookups.IntLookup.GetInt(165328)];
			// The nested-table column is added only when the Contains result equals a looked-up
			// value; the column's type comes from a helper.
			if ((dtCarLoasWeiZHi.Columns.Contains(Lookups.LiteralStrings.GetString(1018089)) ? 1 : 0) == Lookups.IntLookup.GetInt(165332))
			{
				dtCarLoasWeiZHi.Columns.Add(Lookups.LiteralStrings.GetString(1018089), Support.SingletonSentinel035.GetTypeFromHandle(Support.DataTableTypeHandle.GetTypeHandle()));
			}
			// Each row gets its own RowFilter holding that row, and its MatchesRow predicate
			// selects the second-table rows that belong to the row.
			foreach (object item in dtCarLoasWeiZHi.Rows)
			{
				RowFilter BillRow = Support.DefaultHolder78.Create();
				BillRow.Row = Support.DataRowCast.Cast(item);
				Support.InstanceHolder125.SetColumnValue(BillRow.Row, Lookups.LiteralStrings.GetString(1018089), new DataTable());
				IEnumerable<DataRow> carLoadAgoList = dtCarLoadSecondDetails.AsEnumerable().Where(new Func<DataRow, bool>(BillRow.MatchesRow));
				// CopyToDataTable throws on an empty sequence, so rows with no matches get an
				// empty clone instead. The clone keeps the second table's columns, so every row
				// holds a table with the same schema.
				Support.InstanceHolder125.SetColumnValue(BillRow.Row, Lookups.LiteralStrings.GetString(1018089), carLoadAgoList.Any() ? DataTableExtensions.CopyToDataTable<DataRow>(carLoadAgoList) : dtCarLoadSecondDetails.Clone());
			}
			return dtCarLoasWeiZHi;
		}

		/// <summary>
		/// Looks up the bill name for the type first, because the field query is built from it.
		/// </summary>
		public override DataTable GetAllGraspFieldByBillType(string type, string DBName)
		{
			string BillName = Support.SingletonHolder1086.GetBillName(this, type, DBName);
			string strSql = "";
			// BillName fills the first placeholder as returned by the helper, while type is
			// escaped for the second.
			strSql = string.Format(Lookups.LiteralStrings.GetString(2298945), BillName, EscapeSqlText(type));
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), strSql).Tables[Lookups.IntLookup.GetInt(165368)];
		}

	}
}
