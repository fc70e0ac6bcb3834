/*
 * Builds SQL text for several queries and commands by taking templates from Resources.TempMessages
 * and filling their placeholders with values passed through EscapeSqlValue. Each statement runs on
 * the DbHelperSQL that WEBCommon.GetHelper returns for the given DBName. The punch-list export,
 * daily data, in/out image and bill-index methods return the first table of their query, while
 * bill deletion and copying run commands. CopyHttpbill calls CreateNewID once for each row it
 * copies, and GetHttpBillindex runs a count query before the page query, returning the total
 * through its ref parameter.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public override DataTable GetExcelPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, string order, string teamid,string DBName)
        {
            string _shiftJoinSql;
            StringBuilder _leaveD;
            StringBuilder _vacationD;
            StringBuilder _joinD_new;
            string _order;
            DateTime tmpdate;
            string dateText;
            // An empty or null start date falls back to the current time, so tmpdate always has a
            // value to format; a non-empty aStrDate that Convert.ToDateTime cannot parse throws
            // FormatException.
            if (!string.IsNullOrEmpty(aStrDate)) dateText = aStrDate;
            else dateText = DateTime.Now.ToString();

            tmpdate = Convert.ToDateTime(dateText);
            // _shiftJoinSql is the date formatted with a template pattern; it is used only as the
            // GetTableList argument in the first type branch, not in the final statement.
            _shiftJoinSql = tmpdate.ToString(Resources.TempMessages.GetMessages(614739));
            _order = "";
            _leaveD = new StringBuilder();

            // _leaveD becomes placeholder {2} of the final statement, and its starting text
            // depends on whether a login ID was given.
            if (String.IsNullOrEmpty(aLoginID))
                _leaveD.Append(Resources.TempMessages.GetMessages(763965));
            else
                _leaveD.AppendFormat(Resources.TempMessages.GetMessages(763990), EscapeSqlValue(aLoginID));

            _vacationD = new StringBuilder();
            _joinD_new = new StringBuilder();
            if (aType == Resources.TempMessages.GetMessages(70850))
            {

                if (!string.IsNullOrEmpty(aStrDate))
                {
                    _leaveD.Append(Resources.TempMessages.GetMessages(764061));
                    // The first two '-'-separated parts are read as year and month; a string with
                    // no '-' makes tmpStr[1] throw IndexOutOfRangeException.
                    string[] tmpStr = CommonFunction.ObjectToString1(aStrDate).Split('-');
                    int newYear = CommonFunction.ToInt(tmpStr[0]);
                    int newMonth = CommonFunction.ToInt(tmpStr[1]);

                    _vacationD.AppendFormat(Resources.TempMessages.GetMessages(764156), newYear, newMonth);
                    _joinD_new.AppendFormat(Resources.TempMessages.GetMessages(764454), newYear, newMonth);
                }
                _order = Resources.TempMessages.GetMessages(764748);
                // Each returned row adds its S_DateTime value, wrapped in two template fragments,
                // to _order; with no rows, _order keeps only its starting template.
                DataTable tmptable = GetTableList(this, Resources.TempMessages.GetMessages(71442), _shiftJoinSql, DBName);
                if (tmptable.Rows.Count > 0)
                {
                    for (int j = 0; j < tmptable.Rows.Count; j++)
                    {
                        _order = _order + Resources.TempMessages.GetMessages(764753) + CommonFunction.ObjectToString1(tmptable.Rows[j]["S_DateTime"]) + Resources.TempMessages.GetMessages(496610);
                    }
                }

            }
            else if (aType == Resources.TempMessages.GetMessages(913))
            {
                // In this branch the same fragment goes into both builders, so _vacationD and
                // _joinD_new always carry identical team and date filters.
                if (!string.IsNullOrEmpty(teamid))
                {
                    _vacationD.AppendFormat(Resources.TempMessages.GetMessages(764813), EscapeSqlValue(teamid));
                    _joinD_new.AppendFormat(Resources.TempMessages.GetMessages(764813), EscapeSqlValue(teamid));
                }
                
                // The range filter needs both dates; an end date on its own is ignored, and a
                // start date on its own gets the single-date filter.
                if (!String.IsNullOrEmpty(aStrDate) == true && String.IsNullOrEmpty(aEndDate) == false)
                {
                    _vacationD.AppendFormat(Resources.TempMessages.GetMessages(764894), EscapeSqlValue(aStrDate), EscapeSqlValue(aEndDate));
                    _joinD_new.AppendFormat(Resources.TempMessages.GetMessages(764894), EscapeSqlValue(aStrDate), EscapeSqlValue(aEndDate));

                }
                else if (!String.IsNullOrEmpty(aStrDate) == true)
                {
                    _vacationD.AppendFormat(Resources.TempMessages.GetMessages(765050), EscapeSqlValue(aStrDate));
                    _joinD_new.AppendFormat(Resources.TempMessages.GetMessages(765050), EscapeSqlValue(aStrDate));
                }

            }
            // The template's placeholders are filled in order: vacation filter, join filter, login
            // filter, order text; when aType matches neither branch, {0}, {1} and {3} are empty
            // and only the login part remains.
            string sql = Resources.TempMessages.GetMessages(1784824);
            object[] values = new object[4];
            values[0] = _vacationD;
            values[1] = _joinD_new;
            values[2] = _leaveD;
            values[3] = _order;

            string strSQL = string.Format(sql, values);
            return WEBCommon.GetHelper(DBName).Query(strSQL).Tables[0];
        }

        /// <summary>
        /// Joins the template fragments with the escaped TYPE and month, sorts by SID descending,
        /// and returns the first table.
        /// </summary>
        public DataTable GetDailyData(string TYPE, string month,string DBName)
        {
            DbHelperSQL dbHelper = WEBCommon.GetHelper(DBName);
            var SQLS = new[]{
                Resources.TempMessages.GetMessages(782256),
                EscapeSqlValue(TYPE),
                Resources.TempMessages.GetMessages(782361),
                EscapeSqlValue(month),
                " ORDER BY SID DESC"
                  };

            DataTable GETLIST = dbHelper.Query(string.Concat(SQLS)).Tables[0];


            return GETLIST;
        }

        /// <summary>
        /// The escaped values fill {0} to {3} as login ID, flag, date, time ID, so the flag comes
        /// before the date, unlike in the parameter list.
        /// </summary>
        public override DataTable GetInOutImg(string loginID, string aQDate, string timeID, string aFlag, string DBName)
        {
            string sql1 = Resources.TempMessages.GetMessages(1791900);
            object[] args = new object[4];
            args[0] = EscapeSqlValue(loginID);
            args[1] = EscapeSqlValue(aFlag);
            args[2] = EscapeSqlValue(aQDate);
            args[3] = EscapeSqlValue(timeID);
            string sql = string.Format(sql1, args);
            return WEBCommon.GetHelper(DBName).Query(sql).Tables[0];

        }

        #region CreateNewID

        /// <summary>
        /// 生成新的GUID唯一标识
        /// </summary>
        public string CreateNewID()
        {
            // Multiplies (b + 1) over the 16 GUID bytes, so no factor is zero; in an unchecked
            // context the product wraps around long's range, and subtracting DateTime.Now.Ticks
            // can give a negative number before it is formatted.
            long I = 1;
            foreach (byte b in Guid.NewGuid().ToByteArray())
            {
                I *= (b + 1);
            }
            return string.Format(Resources.TempMessages.GetMessages(587967), I - DateTime.Now.Ticks);
        }
        #endregion

        public override bool delHttpBill(string billid, string DBName)
        {
            string SQL = Resources.TempMessages.GetMessages(784280);
            // Returns true only when at least one row was affected.
            int result = WEBCommon.GetHelper(DBName).ExecuteSql(string.Format(SQL, EscapeSqlValue(billid)));
            return result > 0;
        }

        public override DataTable GetHttpBillindex(string btypeid, string date, string endate, string name, int pageSize, int page, ref int count,string DBName)
        {
            // o gathers optional filters in order: type, date range (only with both dates), name;
            // the page and count queries share this text, so the total matches the filtered rows.
            var o = string.Empty;
            string whereCase = Resources.TempMessages.GetMessages(784640);

            string SQLmain = Resources.TempMessages.GetMessages(784811);

            string SQLcount = Resources.TempMessages.GetMessages(786237);

            if (!string.IsNullOrEmpty(btypeid))
            {
                o += string.Format(whereCase, EscapeSqlValue(btypeid));
            }

            if (!string.IsNullOrEmpty(date) && !string.IsNullOrEmpty(endate))
            {
                o += string.Format(Resources.TempMessages.GetMessages(784683), EscapeSqlValue(date), EscapeSqlValue(endate));
            }

            if (!string.IsNullOrEmpty(name))
            {
                o = o + Resources.TempMessages.GetMessages(784760) + EscapeSqlValue(name) + Resources.TempMessages.GetMessages(47756);
            }

            // The bounds passed are page + 1 and page + pageSize; page 20 with pageSize 10 gives
            // 21 and 30, so if they are row-number bounds, page is a row offset.
            var SQLGETMAIN = string.Format(SQLmain, page + 1, page + pageSize, o);

            var SQLGETCOUNT = string.Format(SQLcount, o);

            // The direct cast needs the count query to return a non-null Int32 scalar.
            count = (int)WEBCommon.GetHelper(DBName).GetSingle(SQLGETCOUNT);
            return WEBCommon.GetHelper(DBName).Query(SQLGETMAIN).Tables[0];
        }

        public override bool CopyHttpbill(string btypeid, string billNid, string DBName)
        {
            // Each comma-separated item must contain '_', and its text before the first '_' is the
            // type ID; with no '_', IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            var atypeid = btypeid.Split(',');
            string BTYPE = string.Empty;
            DataTable dt;
            for (int i = 0; i < atypeid.Length; i++)
            {
                string typeId = atypeid[i].Substring(0, atypeid[i].IndexOf('_'));
                // A type ID equal to the special template value adds a fragment formatted with the
                // constant 1 instead of the ID; otherwise index 0 uses a leading fragment and
                // later items use a joining one.
                if (typeId == Resources.TempMessages.GetMessages(38968))
                {
                    BTYPE += string.Format(Resources.TempMessages.GetMessages(786385), 1);
                    continue;
                }
                if (i == 0)
                {
                    BTYPE += string.Format(Resources.TempMessages.GetMessages(786416), EscapeSqlValue(typeId));
                    continue;
                }
                BTYPE += string.Format(Resources.TempMessages.GetMessages(786493), EscapeSqlValue(typeId));
            }
            var sql = string.Format(Resources.TempMessages.GetMessages(786578), BTYPE);

            // Each row found leads to one command built from the escaped billNid, the row's column
            // value, the current time and a new CreateNewID value.
            dt = WEBCommon.GetHelper(DBName).Query(sql).Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {

                foreach (DataRow item in dt.Rows)
                {
                    string SQLt = Resources.TempMessages.GetMessages(786647);
                    object[] args = new object[4];
                    args[0] = EscapeSqlValue(billNid);
                    args[1] = item[Resources.TempMessages.GetMessages(406019)];
                    args[2] = DateTime.Now;
                    args[3] = CreateNewID();
                    // The affected-row count is never checked, so the method returns true whenever
                    // no exception is thrown, even when no rows matched.
                    int bbb = WEBCommon.GetHelper(DBName).ExecuteSql(string.Format(SQLt, args));
                }
            }
            return true;
        }

    }
}
