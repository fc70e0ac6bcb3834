/*
 * Builds and runs report SQL for this phone interface class. Two report methods assemble a filter
 * from values read from m, splice it into templates fetched from StringTable, run the query on the
 * database helper for m's database name, copy two column values from a result row into the
 * caller's list, and return a table of the result. Three smaller methods build a query around an
 * escaped BTypeID_ (one also takes a begin date) and fill a DataTable from the named database.
 * GetSaleSummarylxReport may clear m's PValue before building its filter.
 */
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using Support;
namespace DBUtility.PhoneInterface
{
	public partial class IxreDex_12_0 : BasePhoneInterface
	{
		/// <summary>
		/// Filter pieces are built in a fixed order: optional branch clauses, then a user and
		/// number prefix, then optional conditions, then a where clause chosen by m's RType. All of
		/// them go into one final template together with the attribute table text.
		/// </summary>
		public override DataTable GetSaleSummarylxReport(GetPTypeHistorySaleReportObject m, ref List<string> list)
		{
			string sql = "";
			string branchNoWhere = "";
			string sqlReplace = "";
			string where = "";
			string attrTable = "";
			DataSet ds = new DataSet();
			// Branch clauses are added only when m's sub-database name equals the looked-up
			// string. Otherwise branchNoWhere stays empty and the templates get an empty string in
			// its slot. ReportLogger runs first, with the main and sub database names.
			if (string.Equals(Marker058.GetDbNameSub(m), StringTable.GetString(139170)))
			{
				SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetDbName(m), Marker058.GetDbNameSub(m));
				branchNoWhere = SingletonHolder0104.Concat(branchNoWhere, SingletonHolder1294.GetSubBranchWhere(this, PNum, StringTable.GetString(3813621), StringTable.GetString(3813630), Marker058.GetDbNameSub(m)));
				branchNoWhere = SingletonHolder0104.Concat(branchNoWhere, SingletonHolder1294.GetSubBranchWhere(this, KNum, StringTable.GetString(3813549), StringTable.GetString(3813558), Marker058.GetDbNameSub(m)));
			}
			// The prefix is five pieces joined by string.Concat: fixed text, the escaped user,
			// fixed text, the escaped number, then closing text. The slot indexes come from
			// IntConstants, so they must fit the created array's length or an assignment throws.
			string[] arrayReplace = StringArrayFactory.CreateArray(IntConstants.GetInt(315752));
			arrayReplace[IntConstants.GetInt(315756)] = StringTable.GetString(5344628);
			arrayReplace[IntConstants.GetInt(315760)] = EscapeSqlLiteral(SingletonSentinel071.GetUser(m));
			arrayReplace[IntConstants.GetInt(315764)] = StringTable.GetString(7942187);
			arrayReplace[IntConstants.GetInt(315768)] = EscapeSqlLiteral(SingletonHolder1263.GetNum(m));
			arrayReplace[IntConstants.GetInt(315772)] = StringTable.GetString(7386);
			sqlReplace = string.Concat(arrayReplace);
			// attrTable starts empty, so it ends up holding only the text GetAttrTable builds from
			// m's attribute value and the two table strings.
			attrTable = SingletonHolder0104.Concat(attrTable, InstanceHolder136.GetAttrTable(this, StringTable.GetString(4194033), StringTable.GetString(4194044), InstanceHolder0062.GetAttrValue(m)));
			// IsNullOrEmpty is turned into 1 or 0 and compared with a looked-up constant. Whether
			// each condition is appended therefore depends on that constant as well as on the
			// value.
			if ((string.IsNullOrEmpty(StaticHolder123.GetPValue(m)) ? 1 : 0) == IntConstants.GetInt(315776))
			{
				sqlReplace = SingletonHolder28.AppendCondition(sqlReplace, StringTable.GetString(4194147), EscapeSqlLiteral(StaticHolder123.GetPValue(m)), StringTable.GetString(267125));
			}
			if ((string.IsNullOrEmpty(SingletonHolder1332.GetVValue(m)) ? 1 : 0) == IntConstants.GetInt(315780))
			{
				sqlReplace = SingletonHolder28.AppendCondition(sqlReplace, StringTable.GetString(7942228), SingletonHolder1332.GetVValue(m), StringTable.GetString(267125));
			}
			if ((string.IsNullOrEmpty(SingletonHolder0586.GetRValue(m)) ? 1 : 0) == IntConstants.GetInt(315784))
			{
				sqlReplace = SingletonHolder28.AppendCondition(sqlReplace, StringTable.GetString(7942271), SingletonHolder0586.GetRValue(m), StringTable.GetString(47756));
			}
			// The RType test picks between two where templates. Both take the branch clauses and
			// conditions, and the second also takes the escaped P value as a third argument.
			if (string.Equals(SentinelPrimary051.GetRType(m), StringTable.GetString(71442)))
			{
				where = string.Format(StringTable.GetString(7942318), branchNoWhere, sqlReplace);
			}
			else
			{
				// When P equals the looked-up string, it is cleared on m itself, so the caller
				// sees the change. The third template argument is then built from an empty string.
				if (string.Equals(StaticHolder123.GetPValue(m), StringTable.GetString(38968)))
				{
					InstanceHolder92.SetPValue(m, "");
				}
				where = string.Format(StringTable.GetString(7943692), branchNoWhere, sqlReplace, EscapeSqlLiteral(StaticHolder123.GetPValue(m)));
			}
			sql = string.Format(StringTable.GetString(7945294), where, attrTable);
			// The helper is chosen by m's main database name, not by the sub name used for the
			// branch clauses.
			ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(m)), sql.ToString());
			// Each insert reads a named column from a result row at looked-up table and row
			// indexes. If the query returns fewer tables or rows, the indexer throws before the
			// method returns. The second insert runs after the first, so its index counts the
			// element just added.
			list.Insert(IntConstants.GetInt(315788), ds.Tables[IntConstants.GetInt(315792)].Rows[IntConstants.GetInt(315796)][StringTable.GetString(4199994)].ToString());
			list.Insert(IntConstants.GetInt(315800), ds.Tables[IntConstants.GetInt(315804)].Rows[IntConstants.GetInt(315808)][StringTable.GetString(4200007)].ToString());
			return ds.Tables[IntConstants.GetInt(315812)];
		}

		/// <summary>
		/// Same flow as the summary report, but with BNum in place of PNum for the branch clause.
		/// There is no RType choice, and one four-argument template also gets a column list from
		/// BuildColumns. m is not changed here.
		/// </summary>
		public override DataTable GetSaleDetaillxReport(GetPTypeHistorySaleReportObject m, ref List<string> list)
		{
			string sql = "";
			string branchNoWhere = "";
			string sqlReplace = "";
			string attrTable = "";
			DataSet ds = new DataSet();
			if (string.Equals(Marker058.GetDbNameSub(m), StringTable.GetString(38968)))
			{
				SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetDbName(m), Marker058.GetDbNameSub(m));
				branchNoWhere = SingletonHolder0104.Concat(branchNoWhere, SingletonHolder1294.GetSubBranchWhere(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4649550), Marker058.GetDbNameSub(m)));
				branchNoWhere = SingletonHolder0104.Concat(branchNoWhere, SingletonHolder1294.GetSubBranchWhere(this, KNum, StringTable.GetString(3813549), StringTable.GetString(4193916), Marker058.GetDbNameSub(m)));
			}
			string[] arrayReplace = StringArrayFactory.CreateArray(IntConstants.GetInt(315816));
			arrayReplace[IntConstants.GetInt(315820)] = StringTable.GetString(5578612);
			arrayReplace[IntConstants.GetInt(315824)] = EscapeSqlLiteral(SingletonSentinel071.GetUser(m));
			arrayReplace[IntConstants.GetInt(315828)] = StringTable.GetString(5578647);
			arrayReplace[IntConstants.GetInt(315832)] = EscapeSqlLiteral(SingletonHolder1263.GetNum(m));
			arrayReplace[IntConstants.GetInt(315836)] = StringTable.GetString(7386);
			sqlReplace = string.Concat(arrayReplace);
			attrTable = SingletonHolder0104.Concat(attrTable, InstanceHolder136.GetAttrTable(this, StringTable.GetString(4194033), StringTable.GetString(4200024), InstanceHolder0062.GetAttrValue(m)));
			// Conditions are appended in the order R, V, P, the reverse of the summary report, so
			// the text order in sqlReplace differs between the two reports.
			if ((string.IsNullOrEmpty(SingletonHolder0586.GetRValue(m)) ? 1 : 0) == IntConstants.GetInt(315840))
			{
				sqlReplace = SingletonHolder28.AppendCondition(sqlReplace, StringTable.GetString(5578684), SingletonHolder0586.GetRValue(m), StringTable.GetString(267125));
			}
			if ((string.IsNullOrEmpty(SingletonHolder1332.GetVValue(m)) ? 1 : 0) == IntConstants.GetInt(315844))
			{
				sqlReplace = SingletonHolder28.AppendCondition(sqlReplace, StringTable.GetString(7948642), SingletonHolder1332.GetVValue(m), StringTable.GetString(267125));
			}
			if ((string.IsNullOrEmpty(StaticHolder123.GetPValue(m)) ? 1 : 0) == IntConstants.GetInt(315848))
			{
				sqlReplace = SingletonHolder28.AppendCondition(sqlReplace, StringTable.GetString(4194147), EscapeSqlLiteral(StaticHolder123.GetPValue(m)), StringTable.GetString(267125));
			}
			string sqlTemplate = StringTable.GetString(7948685);
			// The argument slots must match the template's placeholders. string.Format throws a
			// FormatException if the template refers to an index beyond the array's length.
			object[] sqlArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(315852));
			sqlArgs[IntConstants.GetInt(315856)] = branchNoWhere;
			sqlArgs[IntConstants.GetInt(315860)] = SingletonHolder1133.BuildColumns(this, StringTable.GetString(4000), StringTable.GetString(5379387));
			sqlArgs[IntConstants.GetInt(315864)] = attrTable;
			sqlArgs[IntConstants.GetInt(315868)] = sqlReplace;
			sql = string.Format(sqlTemplate, sqlArgs);
			ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(m)), sql.ToString());
			list.Insert(IntConstants.GetInt(315872), ds.Tables[IntConstants.GetInt(315876)].Rows[IntConstants.GetInt(315880)][StringTable.GetString(4199994)].ToString());
			list.Insert(IntConstants.GetInt(315884), ds.Tables[IntConstants.GetInt(315888)].Rows[IntConstants.GetInt(315892)][StringTable.GetString(4200007)].ToString());
			return ds.Tables[IntConstants.GetInt(315896)];
		}
		/// <summary>
		/// Concatenates a fixed prefix, the escaped BTypeID_ and closing text into one query. It
		/// then returns whatever FillDataTable gives for DbName's helper and a new empty table.
		/// </summary>
		public DataTable GetQiChuDatA(string DbName, string BTypeID_)
		{
			DataTable dt = new DataTable();
			string strSql = string.Concat(
			StringTable.GetString(7954379),
			EscapeSqlLiteral(BTypeID_),
			StringTable.GetString(7386));
			return SingletonHolder0995.FillDataTable(
			DBUtility.DBManager.SQLDBManger.getDbHelper(DbName),
			strSql.ToString(),
			dt);
		}
		public DataTable GetQiChuyingfu(string DbName, string BTypeID_)
		{
			string strSql = string.Concat(
			StringTable.GetString(7954637),
			EscapeSqlLiteral(BTypeID_),
			StringTable.GetString(7386));
			// The returned table replaces dt, so the caller gets FillDataTable's result even if it
			// is not the table passed in.
			DataTable dt = new DataTable();
			dt = SingletonHolder0995.FillDataTable(
			DBUtility.DBManager.SQLDBManger.getDbHelper(DbName),
			strSql.ToString(),
			dt);
			return dt;
		}
		/// <summary>
		/// Like the two methods above, but uses string.Format with the escaped BTypeID_ and
		/// BeginDate as slots 0 and 1 of the template. BeginDate is inserted as text, with no date
		/// parsing.
		/// </summary>
		public DataTable GetBeforeData(string DbName, string BTypeID_, string BeginDate)
		{
			DataTable dt = new DataTable();
			string strSql = "";
			strSql = string.Format(
			StringTable.GetString(7954893),
			EscapeSqlLiteral(BTypeID_),
			EscapeSqlLiteral(BeginDate));
			return SingletonHolder0995.FillDataTable(
			DBUtility.DBManager.SQLDBManger.getDbHelper(DbName),
			strSql.ToString(),
			dt);
		}
	}
}
