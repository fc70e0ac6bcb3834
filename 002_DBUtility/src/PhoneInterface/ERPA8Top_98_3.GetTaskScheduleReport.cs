/*
 * Builds and runs two report queries. Each method assembles SQL text from string-table fragments
 * and from filters taken from the request object. It then picks a database helper keyed by a value
 * read from that request, runs the query and returns one table of the resulting data set.
 * GetTaskScheduleReport fills a format template with request values and the date range.
 * GetBTypeDaySaleSumReport accumulates where and bill filters and passes them to a shared report
 * SQL builder. Both methods may write derived values back into the request before building SQL.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
	{
		public override DataTable GetTaskScheduleReport(Model.JsonClass.GetTaskScheduleReportObject back, string begindate, string enddate)
		{
			// The emptiness test is turned into 1 or 0 and compared with a looked-up constant, so
			// that constant decides which case enters the block. Inside, the value is rewritten by
			// a replacement, wrapped between two fragments and stored back on the request.
			if ((string.IsNullOrEmpty(InstanceHolder111.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(258104))
			{
				string trackCode = InstanceHolder111.GetValue(back).Replace(StringTable.GetString(248), StringTable.GetString(190214));
				SingletonHolder1236.SetValue(back, string.Concat(StringTable.GetString(4984454), trackCode, StringTable.GetString(90400)));
			}
			string sql = string.Empty;
			string CreatorType = "";
			if (string.Equals(Token030.GetValue(back), StringTable.GetString(70850)))
			{
				if (string.Equals(SingletonHolder1088.GetValue(back), StringTable.GetString(4387903)))
				{
					CreatorType = StringTable.GetString(4984491);
				}
			}
			else if (string.Equals(SingletonHolder1088.GetValue(back), StringTable.GetString(4387903)))
			{
				CreatorType = StringTable.GetString(4984564);
			}
			string Note = StringTable.GetString(14143);
			string NoteStatus = "";
			// Both filters are built, after a logger call, only when Marker058 matches. Otherwise
			// Note keeps its initial fragment and NoteStatus stays empty, and both are still
			// spliced into fixed slots of the SQL.
			if (string.Equals(Marker058.GetValue(back), StringTable.GetString(139170)))
			{
				SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back));
				Note = SingletonHolder0104.Append(Note, SingletonHolder1294.BuildFilter(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4984635), Marker058.GetValue(back)));
				NoteStatus = SingletonHolder0104.Append(NoteStatus, SingletonHolder1294.BuildFilter(this, SNum, StringTable.GetString(3813733), StringTable.GetString(4984654), Marker058.GetValue(back)));
			}
			// Slot order is the order of the final SQL text, so fragments and composed pieces must
			// stay interleaved as shown. Indices come from constants and must fit the array size,
			// or an IndexOutOfRangeException follows.
			string[] sqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(258108));
			sqlParts[IntConstants.GetInt(258112)] = StringTable.GetString(4984679);
			sqlParts[IntConstants.GetInt(258116)] = SingletonHolder0972.Compose(this, Holder060.GetValue(back), SingletonHolder76.GetValue(back), ProtectedHolder027.GetValue(back), StringTable.GetString(2061));
			sqlParts[IntConstants.GetInt(258120)] = StringTable.GetString(4985565);
			sqlParts[IntConstants.GetInt(258124)] = SingletonHolder0972.Compose(this, Holder060.GetValue(back), SingletonHolder76.GetValue(back), ProtectedHolder027.GetValue(back), StringTable.GetString(2070));
			sqlParts[IntConstants.GetInt(258128)] = StringTable.GetString(4985887);
			sqlParts[IntConstants.GetInt(258132)] = SingletonHolder0972.Compose(this, Holder060.GetValue(back), SingletonHolder76.GetValue(back), ProtectedHolder027.GetValue(back), StringTable.GetString(2070));
			sqlParts[IntConstants.GetInt(258136)] = StringTable.GetString(4986183);
			sqlParts[IntConstants.GetInt(258140)] = NoteStatus;
			sqlParts[IntConstants.GetInt(258144)] = StringTable.GetString(4986913);
			sqlParts[IntConstants.GetInt(258148)] = InstanceHolder111.GetValue(back).Replace(StringTable.GetString(4097878), StringTable.GetString(4984654));
			sqlParts[IntConstants.GetInt(258152)] = StringTable.GetString(4987095);
			sqlParts[IntConstants.GetInt(258156)] = InstanceHolder111.GetValue(back).Replace(StringTable.GetString(4097878), StringTable.GetString(4300639));
			sqlParts[IntConstants.GetInt(258160)] = StringTable.GetString(4990999);
			sqlParts[IntConstants.GetInt(258164)] = Note;
			sqlParts[IntConstants.GetInt(258168)] = StringTable.GetString(4992065);
			string sqlTemplate = string.Concat(sqlParts);
			object[] objparam = ObjectArrayFactory.CreateArray(IntConstants.GetInt(258172));
			objparam[IntConstants.GetInt(258176)] = SingletonHolder1156.GetValue(back);
			objparam[IntConstants.GetInt(258180)] = begindate;
			objparam[IntConstants.GetInt(258184)] = enddate;
			objparam[IntConstants.GetInt(258188)] = InstanceHolder0063.GetValue(back);
			objparam[IntConstants.GetInt(258192)] = InstanceHolder111.GetValue(back);
			objparam[IntConstants.GetInt(258196)] = SingletonHolder1002.GetValue(back);
			objparam[IntConstants.GetInt(258200)] = CreatorType;
			// string.Format fills the {n} placeholders in the joined text, including any
			// placeholders carried inside spliced values such as Note. An unmatched brace, or an
			// index beyond objparam's length, makes it throw FormatException.
			sql = string.Format(sqlTemplate, objparam);
			var dbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back));
			var dataSet = SingletonHolder022.ExecuteDataSet(dbHelper, sql);
			// Only the table at a constant index is returned; any other result tables are dropped.
			return dataSet.Tables[IntConstants.GetInt(258204)];
		}
		/// <summary>
		/// Filters accumulate in two strings, billFilter and whereStr. Each starts from a fragment
		/// and is extended by AppendCondition with a prefix, a value and a suffix.
		/// </summary>
		public override DataTable GetBTypeDaySaleSumReport(Model.JsonClass.GetBTypeDaySaleModel back)
		{
			string whereStr = StringTable.GetString(4794409);
			string billFilter = StringTable.GetString(14143);
			if ((string.IsNullOrEmpty(BackRequestReader.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(258208))
			{
				billFilter = SingletonHolder28.AppendCondition(billFilter, StringTable.GetString(4794418), BackRequestReader.GetValue(back), StringTable.GetString(4794449));
			}
			if ((string.IsNullOrEmpty(SingletonHolder1206.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(258212))
			{
				whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(4770029), SingletonHolder1206.GetValue(back), StringTable.GetString(1928));
			}
			if (string.IsNullOrEmpty(InstanceHolder0263.GetValue(back)))
			{
				string resolvedFilter = SingletonHolder352.ResolveFilter(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back));
				SingletonHolder078.SetValue(back, resolvedFilter);
			}
			whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(4794482), InstanceHolder0263.GetValue(back), StringTable.GetString(1928));
			if ((string.IsNullOrEmpty(ProtectedHolder096.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(258216))
			{
				whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(4769967), ProtectedHolder096.GetValue(back), StringTable.GetString(1928));
			}
			string sqlPart1 = StringTable.GetString(4794511);
			string sqlPart2 = StringTable.GetString(4794723);
			string sqlPart3 = StringTable.GetString(4794935);
			string sqlPart4 = StringTable.GetString(4795008);
			string sqlPart5 = StringTable.GetString(4795083);
			string sqlPart6 = StringTable.GetString(4795168);
			string sqlPart7 = StringTable.GetString(4795241);
			// The bill-type filter is looked up per connection key and added to whereStr only in
			// the case selected by the constant comparison below.
			string userFilter = this.GetBusinessReportByBillTypes(SingletonHolder1074.GetValue(back));
			if ((string.IsNullOrEmpty(userFilter) ? 1 : 0) == IntConstants.GetInt(258220))
			{
				whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(4795533), userFilter, StringTable.GetString(27700));
			}
			string stateFilter = "";
			// stateFilter stays empty unless Marker058 matches a string that differs from the one
			// tested in GetTaskScheduleReport.
			if (string.Equals(Marker058.GetValue(back), StringTable.GetString(38968)))
			{
				SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back));
				stateFilter = SingletonHolder1294.BuildFilter(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4992287), Marker058.GetValue(back));
			}
			// BuildReportSql receives the accumulated filters and the seven fragments in a fixed
			// order, so reordering these arguments changes the generated SQL.
			string sql = SingletonHolder342.BuildReportSql(this, StringTable.GetString(496373), SingletonHolder1074.GetValue(back), whereStr, billFilter, sqlPart1, sqlPart2, sqlPart3, sqlPart4, sqlPart5, sqlPart6, sqlPart7);
			string stateSql = string.Concat(StringTable.GetString(4992304), stateFilter, StringTable.GetString(4997194));
			// stateSql is used as a format template whose arguments come from a new array of
			// constant size. The formatted text is appended after the built report SQL.
			sql = SingletonHolder0104.Append(sql, string.Format(stateSql, ObjectArrayFactory.CreateArray(IntConstants.GetInt(258224))));
			var dbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back));
			// ToString on a string returns the same text.
			var dataSet = SingletonHolder022.ExecuteDataSet(dbHelper, sql.ToString());
			return dataSet.Tables[IntConstants.GetInt(258228)];
		}
	}
}
