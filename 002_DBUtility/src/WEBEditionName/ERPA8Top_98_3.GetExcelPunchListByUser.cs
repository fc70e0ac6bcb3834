/*
 * Builds SQL statements for attendance, day-report, image and bill queries by filling text
 * templates fetched from Lookups.LiteralStrings with arguments passed through EscapeSqlText. Each
 * method works on its own. It gets a helper from DBUtilityD.DBHelperFactory(DBName) and returns a
 * DataTable, a row count or a bool. GetExcelPunchListByUser puts together four filter fragments
 * before a single Format call. GetHttpBillindex runs a count query and a page query that share one
 * where clause. CopyHttpbill first selects source rows, then runs one insert-style statement per
 * row.
 */
using DBUtility;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DBUtility.WEBEditionName
{
	internal partial class ERPA8Top_98_3 : BaseWEBEditionName
	{
		/// <summary>
		/// Fills a template with four fragments and returns the result table at a looked-up index.
		/// aType picks which fragments are built.
		/// </summary>
		public override DataTable GetExcelPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, string order, string teamid, string DBName)
		{
			DateTime dateTime;
			string queryTime;
			// When aStrDate is empty, the current time's text is used instead. Convert.ToDateTime
			// parses either one back, so a non-date aStrDate throws FormatException here.
			if (!string.IsNullOrEmpty(aStrDate))
			{
				queryTime = aStrDate;
			}
			else
			{
				dateTime = DateTime.Now;
				queryTime = dateTime.ToString();
			}
			dateTime = Convert.ToDateTime(queryTime);
			string dateText = dateTime.ToString(Lookups.LiteralStrings.GetString(614739));
			string strBirthdayUsers = "";
			StringBuilder strWhereUsers = new StringBuilder();
			// An empty login ID gives a fixed user fragment. Otherwise the escaped ID is formatted
			// into a different one.
			if (string.IsNullOrEmpty(aLoginID))
			{
				strWhereUsers.Append(Lookups.LiteralStrings.GetString(763965));
			}
			else
			{
				strWhereUsers.AppendFormat(Lookups.LiteralStrings.GetString(763990), EscapeSqlText(aLoginID));
			}
			StringBuilder strWhereIOD = new StringBuilder();
			StringBuilder strWhereD = new StringBuilder();
			// Only two aType values add filters. Any other value leaves strWhereIOD and strWhereD
			// empty and strBirthdayUsers as "".
			if (aType == Lookups.LiteralStrings.GetString(70850))
			{
				if (!string.IsNullOrEmpty(aStrDate))
				{
					strWhereUsers.Append(Lookups.LiteralStrings.GetString(764061));
					// aStrDate is split on a looked-up character, and two of its parts are read as
					// year and month. Too few parts throw IndexOutOfRangeException, and
					// non-numeric parts throw FormatException.
					string[] workDate = aStrDate.ToString().Split((char)Lookups.IntLookup.GetInt(66972));
					int workYear = Convert.ToInt32(workDate[Lookups.IntLookup.GetInt(66976)]);
					int workMonth = Convert.ToInt32(workDate[Lookups.IntLookup.GetInt(66980)]);
					strWhereIOD.AppendFormat(Lookups.LiteralStrings.GetString(764156), workYear, workMonth);
					strWhereD.AppendFormat(Lookups.LiteralStrings.GetString(764454), workYear, workMonth);
				}
				strBirthdayUsers = Lookups.LiteralStrings.GetString(764748);
				// Each leave-day row adds one piece to strBirthdayUsers, made of the row's
				// looked-up column between two fixed strings. With zero rows only the starting
				// text remains.
				DataTable listLeaveDay = GetLeaveDayByEveryDay(Lookups.LiteralStrings.GetString(71442), dateText, DBName);
				if (listLeaveDay.Rows.Count > 0)
				{
					for (int i = 0; i < listLeaveDay.Rows.Count; i += 1)
					{
						strBirthdayUsers = string.Concat(strBirthdayUsers, Lookups.LiteralStrings.GetString(764753), listLeaveDay.Rows[i][Lookups.LiteralStrings.GetString(764792)].ToString(), Lookups.LiteralStrings.GetString(496610));
					}
				}
			}
			else if (aType == Lookups.LiteralStrings.GetString(913))
			{
				if (!string.IsNullOrEmpty(teamid))
				{
					strWhereIOD.AppendFormat(Lookups.LiteralStrings.GetString(764813), EscapeSqlText(teamid));
					strWhereD.AppendFormat(Lookups.LiteralStrings.GetString(764813), EscapeSqlText(teamid));
				}
				// Both dates give a range filter and a start date alone gives a single-date
				// filter. An end date without a start date adds no date filter.
				if (!string.IsNullOrEmpty(aStrDate) && !string.IsNullOrEmpty(aEndDate))
				{
					strWhereIOD.AppendFormat(Lookups.LiteralStrings.GetString(764894), EscapeSqlText(aStrDate), EscapeSqlText(aEndDate));
					strWhereD.AppendFormat(Lookups.LiteralStrings.GetString(764894), EscapeSqlText(aStrDate), EscapeSqlText(aEndDate));
				}
				else if (!string.IsNullOrEmpty(aStrDate))
				{
					strWhereIOD.AppendFormat(Lookups.LiteralStrings.GetString(765050), EscapeSqlText(aStrDate));
					strWhereD.AppendFormat(Lookups.LiteralStrings.GetString(765050), EscapeSqlText(aStrDate));
				}
			}
			string cmdText = Lookups.LiteralStrings.GetString(775178);
			// The order must match the template's placeholders: {0} IOD filter, {1} D filter, {2}
			// user filter, {3} the piece list. Format calls ToString on the StringBuilders.
			object[] objValue = new object[4];
			objValue[0] = strWhereIOD;
			objValue[1] = strWhereD;
			objValue[2] = strWhereUsers;
			objValue[3] = strBirthdayUsers;
			cmdText = string.Format(cmdText, objValue);
			return DBUtilityD.DBHelperFactory(DBName).ExecuteDataSet(cmdText).Tables[Lookups.IntLookup.GetInt(67032)];
		}
		/// <summary>
		/// Joins five pieces in order: fixed text, escaped TYPE, fixed text, escaped month, fixed
		/// text.
		/// </summary>
		public DataTable GetDayReport(string TYPE, string month, string DBName)
		{
			DbHelperSQL dbaccess = DBUtilityD.DBHelperFactory(DBName);
			string[] convertPara = new string[5];
			convertPara[0] = Lookups.LiteralStrings.GetString(782256);
			convertPara[1] = EscapeSqlText(TYPE);
			convertPara[2] = Lookups.LiteralStrings.GetString(782361);
			convertPara[3] = EscapeSqlText(month);
			convertPara[4] = Lookups.LiteralStrings.GetString(8784);
			DataTable SQLstring = dbaccess.ExecuteDataSet(string.Concat(convertPara)).Tables[Lookups.IntLookup.GetInt(67060)];
			return SQLstring;
		}
		public override DataTable GetInOutImg(string loginID, string aQDate, string timeID, string aFlag, string DBName)
		{
			// The placeholder order is loginID, aFlag, aQDate, timeID, which is not the order of
			// the parameters.
			string cmdText = Lookups.LiteralStrings.GetString(782430);
			object[] objValue = new object[4];
			objValue[0] = EscapeSqlText(loginID);
			objValue[1] = EscapeSqlText(aFlag);
			objValue[2] = EscapeSqlText(aQDate);
			objValue[3] = EscapeSqlText(timeID);
			string strSSQL = string.Format(cmdText, objValue);
			return DBUtilityD.DBHelperFactory(DBName).ExecuteDataSet(strSSQL).Tables[Lookups.IntLookup.GetInt(67084)];
		}
		public string CreateNewID()
		{
			// Starts from a looked-up seed and multiplies it by each GUID byte plus a looked-up
			// offset. In the default unchecked context the long product wraps silently. Ticks are
			// then subtracted before formatting.
			long ll_hashCode = Lookups.IntLookup.GetInt(67088);
			byte[] ba_values = Guid.NewGuid().ToByteArray();
			for (int li_loop = 0; li_loop < ba_values.Length; li_loop += 1)
			{
				int li_item = ba_values[li_loop];
				ll_hashCode *= li_item + Lookups.IntLookup.GetInt(67096);
			}
			return string.Format(Lookups.LiteralStrings.GetString(587967), ll_hashCode - DateTime.Now.Ticks);
		}
		public override bool delHttpBill(string billid, string DBName)
		{
			string strSQL = string.Format(Lookups.LiteralStrings.GetString(784280), EscapeSqlText(billid));
			// Returns true when at least one row was affected.
			return DBUtilityD.DBHelperFactory(DBName).ExecuteNonQuery(strSQL) > 0;
		}
		public override DataTable GetHttpBillindex(string btypeid, string date, string endate, string name, int pageSize, int page, ref int count, string DBName)
		{
			string whereSql = string.Empty;
			if (!string.IsNullOrEmpty(btypeid))
			{
				// Filters are added in a fixed order. The date range is applied only when both
				// dates are present, and name is wrapped between two fixed strings.
				whereSql = whereSql + string.Format(Lookups.LiteralStrings.GetString(784640), EscapeSqlText(btypeid));
			}
			if (!string.IsNullOrEmpty(date) && !string.IsNullOrEmpty(endate))
			{
				whereSql = whereSql + string.Format(Lookups.LiteralStrings.GetString(784683), EscapeSqlText(date), EscapeSqlText(endate));
			}
			if (!string.IsNullOrEmpty(name))
			{
				whereSql = string.Concat(whereSql, Lookups.LiteralStrings.GetString(784760), EscapeSqlText(name), Lookups.LiteralStrings.GetString(47756));
			}
			// page is used as a row offset, not as a page number. With page 20 and pageSize 10,
			// the bounds are 20 plus the looked-up offset, and 30.
			string strSql = string.Format(Lookups.LiteralStrings.GetString(784811), page + Lookups.IntLookup.GetInt(67124), page + pageSize, whereSql);
			string sqlc = string.Format(Lookups.LiteralStrings.GetString(786237), whereSql);
			// The unboxing cast needs the scalar to be a boxed int.
			count = (int)DBUtilityD.DBHelperFactory(DBName).ExecuteScalar(sqlc);
			return DBUtilityD.DBHelperFactory(DBName).ExecuteDataSet(strSql).Tables[Lookups.IntLookup.GetInt(67128)];
		}
		public override bool CopyHttpbill(string btypeid, string billNid, string DBName)
		{
			// Each entry keeps the text before a looked-up character. If an entry lacks that
			// character, IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
			string[] btpeid = btypeid.Split((char)Lookups.IntLookup.GetInt(67140));
			string bill = string.Empty;
			for (int i = 0; i < btpeid.Length; i += 1)
			{
				string bikd = btpeid[i].Substring(0, btpeid[i].IndexOf((char)Lookups.IntLookup.GetInt(67152)));
				// A matching prefix adds a fixed fragment. Otherwise the first entry uses one
				// template and every later entry uses another. If entry 0 matched, no entry uses
				// the first template.
				if (bikd == Lookups.LiteralStrings.GetString(38968))
				{
					bill = bill + string.Format(Lookups.LiteralStrings.GetString(786385), Lookups.IntLookup.GetInt(67156));
					continue;
				}
				if (i == 0)
				{
					bill = bill + string.Format(Lookups.LiteralStrings.GetString(786416), EscapeSqlText(bikd));
					continue;
				}
				bill = bill + string.Format(Lookups.LiteralStrings.GetString(786493), EscapeSqlText(bikd));
			}
			string sql = string.Format(Lookups.LiteralStrings.GetString(786578), bill);
			DataTable dtbill = DBUtilityD.DBHelperFactory(DBName).ExecuteDataSet(sql).Tables[Lookups.IntLookup.GetInt(67168)];
			if (dtbill != null && dtbill.Rows.Count > 0)
			{
				// Each source row runs its own statement with billNid, a row column, the current
				// time and the login code. If a later row throws, the rows already written stay.
				foreach (DataRow drbill in dtbill.Rows)
				{
					string cmdText = Lookups.LiteralStrings.GetString(786647);
					object[] objValue = new object[4];
					objValue[0] = billNid;
					objValue[1] = drbill[Lookups.LiteralStrings.GetString(406019)];
					objValue[2] = DateTime.Now;
					objValue[3] = this.GetCurrentLoginCode();
					string strSavebill = string.Format(cmdText, objValue);
					int resaveint = DBUtilityD.DBHelperFactory(DBName).ExecuteNonQuery(strSavebill);
				}
			}
			// The return value comes from a looked-up number and does not depend on how many rows
			// were copied.
			return Lookups.IntLookup.GetInt(67200) != 0;
		}
	}
}
