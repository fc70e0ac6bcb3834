/*
 * Builds SQL text from StringTable fragments and caller input, runs it through the DB helper that
 * getDbHelper returns for DBName, and hands back result tables. GetCusPtypeAlarmSet first finds or
 * inserts an ID row for btypeid. When ptypeid is given, it turns each entry into a SQL fragment,
 * queries the matching rows, runs one batched statement that links each row to that ID, and then
 * re-reads the column query. GetExcelPtypeStock adds optional filters to a condition string and
 * splices it into one long query assembled in a StringBuilder.
 */
namespace DBUtility.WEBEditionName
{
	using System.Data;
	using System.Text;
	using Support;

	internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
	{
		public override System.Data.DataTable GetCusPtypeAlarmSet( string btypeid,  string ptypeid,  string DBName)
		{
			// btypeid is escaped before any other use, so every later concatenation and the
			// string.Format calls that embed it receive the escaped value.
			btypeid = EscapeSql(btypeid);
			string str = string.Concat(StringTable.GetString(681355), btypeid, StringTable.GetString(451871));
			DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str).Tables[IntConstants.GetInt(154260)];
			string str2 = string.Empty;
			// If the lookup returns rows, the existing ID is read from one column of a row.
			// Otherwise a new ID is created and inserted, so either way str2 holds the ID that the
			// update statements below use.
			if (table.Rows.Count > IntConstants.GetInt(154264))
			{
				str2 = table.Rows[IntConstants.GetInt(154268)][StringTable.GetString(681474)].ToString();
			}
			else
			{
				str2 = this.CreateNewID();
				// The insert is built from five assigned pieces joined with string.Concat: fixed
				// text, the new ID, fixed text, the escaped btypeid, and fixed text.
				string[] commandTexts = StringArrayFactory.CreateArray(IntConstants.GetInt(154272));
				commandTexts[IntConstants.GetInt(154276)] = StringTable.GetString(681499);
				commandTexts[IntConstants.GetInt(154280)] = str2;
				commandTexts[IntConstants.GetInt(154284)] = StringTable.GetString(190214);
				commandTexts[IntConstants.GetInt(154288)] = btypeid;
				commandTexts[IntConstants.GetInt(154292)] = StringTable.GetString(681677);
				str = string.Concat(commandTexts);
				SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str);
			}
			string condition = "";
			// Whether the condition fragment is filled depends on whether btypeid is empty. If it
			// is left as "", the empty condition is formatted into the column query unchanged.
			if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(154296))
			{
				condition = string.Concat(StringTable.GetString(681700), btypeid, StringTable.GetString(8784));
			}
			string str9 = string.Empty;
			string columnsSql = string.Empty;
			DataTable table3 = new DataTable();
			// When ptypeid is empty, all per-entry work is skipped and the column query result is
			// returned at once. The ID row above has still been created if it was missing.
			if (string.IsNullOrEmpty(ptypeid))
			{
				columnsSql = string.Format(StringTable.GetString(2208688), condition);
				table3 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), columnsSql).Tables[IntConstants.GetInt(154300)];
				return table3;
			}
			string str11 = ptypeid;
			char[] separator = CharArrayFactory.CreateArray(IntConstants.GetInt(154304));
			separator[IntConstants.GetInt(154308)] = (char)IntConstants.GetInt(154312);
			// Each split entry is cut at the first occurrence of a second character, and that
			// prefix is escaped. An entry without that character makes IndexOf return -1, and
			// Substring then throws ArgumentOutOfRangeException.
			string[] array = str11.Split(separator);
			for (int i = IntConstants.GetInt(154316); i < array.Length; i += IntConstants.GetInt(154336))
			{
				string str12 = EscapeSql(array[i].Substring(IntConstants.GetInt(154320), array[i].IndexOf((char)IntConstants.GetInt(154324))));
				// One specific value gets a fixed fragment built with a constant. After that, one
				// loop index gets its own template and every other entry uses a third template,
				// with all fragments appended to str9.
				if (string.Equals(str12, StringTable.GetString(38968)))
				{
					str9 = SingletonHolder0104.Concat(str9, string.Format(StringTable.GetString(682807), IntConstants.GetInt(154328)));
				}
				else if (i == IntConstants.GetInt(154332))
				{
					str9 = SingletonHolder0104.Concat(str9, string.Format(StringTable.GetString(682842), str12));
				}
				else
				{
					str9 = SingletonHolder0104.Concat(str9, string.Format(StringTable.GetString(682927), str12));
				}
			}
			// The accumulated fragments and the escaped btypeid fill the two placeholders of the
			// query that picks rows to link.
			string alarmSql = string.Format(StringTable.GetString(2209746), str9, btypeid);
			DataTable table2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), alarmSql).Tables[IntConstants.GetInt(154340)];
			if (table2.Rows.Count > IntConstants.GetInt(154344))
			{
				string updateSql = string.Empty;
				// updateSql is carried forward on each pass and gets one more statement made from
				// str2 and a column of row j. The single ExecuteNonQuery after the loop therefore
				// sends every statement at once.
				for (int j = IntConstants.GetInt(154348); j < table2.Rows.Count; j += IntConstants.GetInt(154380))
				{
					string[] updateParts = StringArrayFactory.CreateArray(IntConstants.GetInt(154352));
					updateParts[IntConstants.GetInt(154356)] = updateSql;
					updateParts[IntConstants.GetInt(154360)] = StringTable.GetString(684010);
					updateParts[IntConstants.GetInt(154364)] = str2;
					updateParts[IntConstants.GetInt(154368)] = StringTable.GetString(190214);
					updateParts[IntConstants.GetInt(154372)] = table2.Rows[j][StringTable.GetString(231077)].ToString();
					updateParts[IntConstants.GetInt(154376)] = StringTable.GetString(684246);
					updateSql = string.Concat(updateParts);
				}
				SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), updateSql);
			}
			// The column query is run again after the updates so that the returned table includes
			// them.
			columnsSql = string.Format(StringTable.GetString(2208688), condition);
			table3 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), columnsSql).Tables[IntConstants.GetInt(154384)];
			return table3;
		}

		public override System.Data.DataTable GetExcelPtypeStock( string StartTime,  string EndTime,  string cusid,  string empid,  string DBName)
		{
			StringBuilder builder = new StringBuilder();
			string condition = "";
			// Each of the four filters is appended by AppendCondition according to its emptiness
			// test, with the escaped value placed between a StringTable prefix and suffix. If no
			// filter applies, condition stays "".
			if ((string.IsNullOrEmpty(StartTime) ? 1 : 0) == IntConstants.GetInt(154388))
			{
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(672344), EscapeSql(StartTime), StringTable.GetString(7386));
			}
			if ((string.IsNullOrEmpty(EndTime) ? 1 : 0) == IntConstants.GetInt(154392))
			{
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(672387), EscapeSql(EndTime), StringTable.GetString(7386));
			}
			if ((string.IsNullOrEmpty(cusid) ? 1 : 0) == IntConstants.GetInt(154396))
			{
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(672432), EscapeSql(cusid), StringTable.GetString(7386));
			}
			if ((string.IsNullOrEmpty(empid) ? 1 : 0) == IntConstants.GetInt(154400))
			{
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(672469), EscapeSql(empid), StringTable.GetString(7386));
			}
			// The fixed fragments form one statement, so the order of the appends matters. The
			// condition string is spliced in after its own prefix partway through the statement.
			builder.Append(StringTable.GetString(684293));
			builder.Append(StringTable.GetString(684326));
			builder.Append(StringTable.GetString(673368));
			builder.Append(StringTable.GetString(673500));
			builder.Append(StringTable.GetString(673700));
			builder.Append(StringTable.GetString(673850));
			builder.Append(StringTable.GetString(674002));
			builder.Append(StringTable.GetString(674368));
			builder.Append(StringTable.GetString(674524));
			builder.Append(StringTable.GetString(674732));
			builder.Append(StringTable.GetString(674946));
			builder.Append(StringTable.GetString(675294));
			builder.Append(StringTable.GetString(675494));
			builder.Append(StringTable.GetString(675692));
			builder.Append(StringTable.GetString(675890));
			builder.Append(StringTable.GetString(676094));
			builder.Append(StringTable.GetString(676276));
			builder.Append(StringTable.GetString(676462));
			builder.Append(StringTable.GetString(676672));
			builder.Append(StringTable.GetString(676876));
			builder.Append(SingletonHolder0104.Concat(StringTable.GetString(685256), condition));
			builder.Append(StringTable.GetString(677185));
			builder.Append(StringTable.GetString(677323));
			builder.Append(StringTable.GetString(677525));
			builder.Append(StringTable.GetString(677735));
			builder.Append(StringTable.GetString(677929));
			builder.Append(StringTable.GetString(685361));
			// Only the table selected by the index constant is returned, and any other tables in
			// the DataSet are dropped.
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), builder.ToString()).Tables[IntConstants.GetInt(154404)];
		}
	}
}
