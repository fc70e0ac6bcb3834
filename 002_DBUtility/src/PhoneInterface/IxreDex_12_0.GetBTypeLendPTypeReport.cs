/*
 * Builds a report query from fields of a request object, runs it against the database named in
 * that request, and returns three single values plus one whole table in a dictionary. Fixed
 * template fragments are joined together. Optional filter clauses are built from whichever request
 * fields are filled in. string.Format then splices those clauses and two quote-escaped values into
 * the template. A second method looks up one bill by number and, when rows come back, copies
 * columns of a row into a new print model. EscapeLiteral doubles single quotes before values enter
 * the SQL text.
 */
using System.Collections.Generic;
using System.Data;
using Support;
namespace DBUtility.PhoneInterface
{
	public partial class IxreDex_12_0 : BasePhoneInterface
	{
		public override Dictionary<string, object> GetBTypeLendPTypeReport(Model.JsonClass.GetBTypeLendPTypeReportObject m)
		{
			string filterSql = string.Empty;
			string bankSql = string.Empty;
			string dateWhere = string.Empty;
			string selectedFilter = "";
			DataSet dataSet = new DataSet();
			Dictionary<string, object> result = new Dictionary<string, object>();
			// dateWhere stays empty unless the request value matches the expected string. In that
			// case a log entry is written and two where-fragments, built from PNum and BNum, are
			// chained onto it.
			if (string.Equals(Marker058.GetValue(m), StringTable.GetString(38968)))
			{
				SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetDBName(m), Marker058.GetValue(m));
				dateWhere = SingletonHolder0104.Concat(dateWhere, SingletonHolder1294.BuildQueryWhere(this, PNum, StringTable.GetString(3813621), StringTable.GetString(8384216), Marker058.GetValue(m)));
				dateWhere = SingletonHolder0104.Concat(dateWhere, SingletonHolder1294.BuildQueryWhere(this, BNum, StringTable.GetString(3813691), StringTable.GetString(8384237), Marker058.GetValue(m)));
			}
			bankSql = StringTable.GetString(8384258);
			// The emptiness flag (1 for null or empty, 0 otherwise) is compared with a constant,
			// so this clause is added in only one of the two cases.
			if ((string.IsNullOrEmpty(Marker117.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(323876))
			{
				filterSql = SingletonHolder28.AppendCondition(filterSql, StringTable.GetString(8384279), Marker117.GetValue(m), StringTable.GetString(90400));
				// selectedFilter keeps a copy of filterSql taken right after this first clause, so
				// the later clause and the date condition reach the template only through
				// filterSql.
				selectedFilter = filterSql;
			}
			if ((string.IsNullOrEmpty(SingletonHolder1037.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(323880))
			{
				bankSql = SingletonHolder28.AppendCondition(bankSql, StringTable.GetString(8384318), SingletonHolder1037.GetValue(m), StringTable.GetString(90400));
			}
			if ((string.IsNullOrEmpty(InstanceHolder40.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(323884))
			{
				filterSql = SingletonHolder28.AppendCondition(filterSql, StringTable.GetString(8384355), InstanceHolder40.GetValue(m), StringTable.GetString(90400));
			}
			// The bill-date condition is appended whatever the earlier checks decided.
			filterSql = SingletonHolder0104.Concat(filterSql, SingletonHolder0865.BuildDateCondition(this, StringTable.GetString(8384394), BillDateReader.GetBillDate(m)));
			if (string.Equals(Holder125.GetValue(m), StringTable.GetString(70850)))
			{
				bankSql = SingletonHolder0104.Concat(bankSql, StringTable.GetString(8384415));
			}
			string[] sqlParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(323888));
			sqlParts[IntConstants.GetInt(323892)] = StringTable.GetString(8384460);
			// The same dateWhere text is placed between fixed fragments four times, so when the
			// earlier match fails these four slots add nothing.
			sqlParts[IntConstants.GetInt(323896)] = dateWhere;
			sqlParts[IntConstants.GetInt(323900)] = StringTable.GetString(8387604);
			sqlParts[IntConstants.GetInt(323904)] = dateWhere;
			sqlParts[IntConstants.GetInt(323908)] = StringTable.GetString(8389226);
			sqlParts[IntConstants.GetInt(323912)] = dateWhere;
			sqlParts[IntConstants.GetInt(323916)] = StringTable.GetString(8390344);
			sqlParts[IntConstants.GetInt(323920)] = dateWhere;
			sqlParts[IntConstants.GetInt(323924)] = StringTable.GetString(8390776);
			string template = string.Concat(sqlParts);
			object[] args = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(323928));
			args[IntConstants.GetInt(323932)] = EscapeLiteral(SingletonHolder1125.GetValue(m));
			args[IntConstants.GetInt(323936)] = EscapeLiteral(SingletonHolder0774.GetValue(m));
			args[IntConstants.GetInt(323940)] = filterSql;
			args[IntConstants.GetInt(323944)] = selectedFilter;
			args[IntConstants.GetInt(323948)] = bankSql;
			// The five args fill the numbered placeholders in the fragments. string.Format throws
			// FormatException if the template names an index past the end of the array.
			string sql = string.Format(template, args);
			dataSet = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDBName(m)), sql.ToString());
			// Each lookup throws if the query yields fewer result sets or rows than the indexes
			// expect, so the template must keep producing that many tables.
			result.Add(StringTable.GetString(4658783), dataSet.Tables[IntConstants.GetInt(323952)].Rows[IntConstants.GetInt(323956)][IntConstants.GetInt(323960)]);
			result.Add(StringTable.GetString(4658804), dataSet.Tables[IntConstants.GetInt(323964)].Rows[IntConstants.GetInt(323968)][IntConstants.GetInt(323972)]);
			result.Add(StringTable.GetString(4658833), dataSet.Tables[IntConstants.GetInt(323976)].Rows[IntConstants.GetInt(323980)][IntConstants.GetInt(323984)]);
			result.Add(StringTable.GetString(4569375), dataSet.Tables[IntConstants.GetInt(323988)]);
			return result;
		}
		/// <summary>
		/// Doubles each single quote in a string, so O'Neil becomes O''Neil. A null or non-string
		/// value comes back unchanged.
		/// </summary>
		private static object EscapeLiteral(object value)
		{
			string text = value as string;
			return text == null ? value : text.Replace("'", "''");
		}
		public override object GetARAPTotal(string DBName, string BillNumberID, string BillType)
		{
			// A null number stays null, and string.Format renders a null argument as an empty
			// string.
			string billNumber = BillNumberID == null ? null : BillNumberID.Replace("'", "''");
			string query = string.Format(StringTable.GetString(8392652), billNumber);
			DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), query).Tables[IntConstants.GetInt(323992)];
			Model.PrintARAP printArap = PrintARAPHolder.Value;
			// A PrintARAP is filled only when the row count exceeds the constant, one field per
			// named column, each converted with ToString.
			if (table.Rows.Count > IntConstants.GetInt(323996))
			{
				Model.PrintARAP newPrintArap = new Model.PrintARAP();
				BillNumberSetter.Set(newPrintArap, BillNumberID);
				Holder121.Set(newPrintArap, DBName);
				EagerSpire.Set(newPrintArap, StringTable.GetString(70850));
				InstanceHolder1062.Set(newPrintArap, BillType);
				SingletonHolder076.Set(newPrintArap, table.Rows[IntConstants.GetInt(324000)][StringTable.GetString(4660756)].ToString());
				SingletonHolder0816.Set(newPrintArap, table.Rows[IntConstants.GetInt(324004)][StringTable.GetString(4660773)].ToString());
				Token110.Set(newPrintArap, table.Rows[IntConstants.GetInt(324008)][StringTable.GetString(4660796)].ToString());
				SingletonHolder0333.Set(newPrintArap, table.Rows[IntConstants.GetInt(324012)][StringTable.GetString(4660813)].ToString());
				Holder051.Set(newPrintArap, table.Rows[IntConstants.GetInt(324016)][StringTable.GetString(4241072)].ToString());
				CedarForge.Set(newPrintArap, table.Rows[IntConstants.GetInt(324020)][StringTable.GetString(4241087)].ToString());
				AddressSetter.Set(newPrintArap, table.Rows[IntConstants.GetInt(324024)][StringTable.GetString(4660844)].ToString());
				SentinelPrimary076.Set(newPrintArap, table.Rows[IntConstants.GetInt(324028)][StringTable.GetString(4649463)].ToString());
				printArap = newPrintArap;
				return SelfHolder1302.BuildResult(this, printArap);
			}
			// Otherwise the caller gets a bool from comparing a constant with zero instead of a
			// built result, so callers must handle both kinds of object.
			return IntConstants.GetInt(324032) != 0;
		}
	}
}
