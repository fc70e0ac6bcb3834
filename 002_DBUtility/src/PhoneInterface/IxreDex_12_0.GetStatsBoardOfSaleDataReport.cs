/*
 * Builds board-of-sale statistics by running SQLite queries against Stats_BoardOfElectronRecord
 * over the connection DbHelperSQLite returns for the request model, with every caller-supplied
 * time passed through EscapeSql before being spliced into SQL text. GetStatsBoardOfSaleDataReport
 * gathers one summary row for the current and previous periods, then adds several detail tables
 * under fixed dictionary keys. GetStatsBoardOfETypeVistReport counts records per E_Type and relies
 * on BuildInList to rebuild the caller's E_Type list as a SQL IN list. No state is shared between
 * calls; each query opens its own connection through the helper.
 */
namespace DBUtility.PhoneInterface {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Model.JsonClass;
    
    
    public partial class IxreDex_12_0 : DBUtility.PhoneInterface.BasePhoneInterface {
        
        /// <summary>
        /// Returns a dictionary mixing strings for the summary figures and DataTables for the
        /// detail lists; keys are distinct because Dictionary.Add throws on a repeated key.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, object> GetStatsBoardOfSaleDataReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string LastBeginTime, string LastEndTime) {
            System.Collections.Generic.Dictionary<string, object> ioResult = new System.Collections.Generic.Dictionary<string, object>();
            // Because AND binds tighter than OR, the filter reads as (current period) OR (last
            // period), so one SUM row totals both ranges; the yy column is BeginTime followed by a
            // fixed suffix.
            string summaryFormat = "SELECT \'{0}年 \' AS yy,SUM(Make_Time) AS Make_Time,SUM(Real_Time) AS Real_" +
                    "Time,SUM(Y_Num) AS Y_Num,SUM(N_Num) AS N_Num,SUM(Money) AS Money,SUM(Last_Y_Num" +
                    ") AS Last_Y_Num,SUM(Last_N_Num) AS Last_N_Num,SUM(Last_Money) AS Last_Money," +
                    "SUM(Last_Make_Time) AS Last_Make_Time,SUM(Last_Real_Time) AS Last_Real_Time,SUM(Y_Money) AS Y_Money," +
                    "SUM(N_Money) AS N_Money,SUM(Last_Y_Money) AS Last_Y_Money,SUM(Last_N_Money) AS Last_N_Money  F" +
                    "ROM Stats_BoardOfElectronRecord WHERE    \'{0}\'<=BeginTime AND \'{1}\'>BeginTime  OR " +
                    " \'{2}\'<=BeginTime AND \'{3}\'>BeginTime;";
            object[] summaryArgs = new object[4];
            summaryArgs[0] = EscapeSql(BeginTime);
            summaryArgs[1] = EscapeSql(EndTime);
            summaryArgs[2] = EscapeSql(LastBeginTime);
            summaryArgs[3] = EscapeSql(LastEndTime);
            string summaryQuery = string.Format(summaryFormat, summaryArgs);
            System.Data.DataTable resultTable = null;
            resultTable = DBUtility.DbHelperSQLite.Query(DBUtility.DbHelperSQLite.GetSQLiteConnection(model), summaryQuery).Tables[0];
            // A SUM query with no GROUP BY yields one row even when nothing matches, so this
            // branch normally runs; an empty sum is DBNull and ToString turns it into an empty
            // string.
            if ((resultTable.Rows.Count != 0)) {
                ioResult.Add("yy", resultTable.Rows[0]["yy"].ToString());
                ioResult.Add("Make_Time", resultTable.Rows[0]["Make_Time"].ToString());
                ioResult.Add("Real_Time", resultTable.Rows[0]["Real_Time"].ToString());
                ioResult.Add("Y_Num", resultTable.Rows[0]["Y_Num"].ToString());
                ioResult.Add("N_Num", resultTable.Rows[0]["N_Num"].ToString());
                ioResult.Add("Money", resultTable.Rows[0]["Money"].ToString());
                ioResult.Add("Last_Y_Num", resultTable.Rows[0]["Last_Y_Num"].ToString());
                ioResult.Add("Last_N_Num", resultTable.Rows[0]["Last_N_Num"].ToString());
                ioResult.Add("Last_Money", resultTable.Rows[0]["Last_Money"].ToString());
                ioResult.Add("Last_Make_Time", resultTable.Rows[0]["Last_Make_Time"].ToString());
                ioResult.Add("Last_Real_Time", resultTable.Rows[0]["Last_Real_Time"].ToString());
                ioResult.Add("Y_Money", resultTable.Rows[0]["Y_Money"].ToString());
                ioResult.Add("N_Money", resultTable.Rows[0]["N_Money"].ToString());
                ioResult.Add("Last_Y_Money", resultTable.Rows[0]["Last_Y_Money"].ToString());
                ioResult.Add("Last_N_Money", resultTable.Rows[0]["Last_N_Money"].ToString());
            }
            // Formatted here but executed only after the column swap further down, so edits to its
            // select list must keep the exact text that Replace searches for.
            string handleQuery = string.Format("SELECT SUM(handleDays) AS handleDays,MIN(handleDays) || \'天\' AS Max_Time,stat_personID" +
                    ",stat_personName,stat_deptID,stat_deptName,applyName AS 申请人,deptName AS 申请部门 " +
                    "FROM (SELECT round(julianday(UpdateTime)-julianday(createTime),2) handleDays,* FROM Stats_BoardOfElectronRecord WHERE \'{0}\'<BeginTime AND" +
                    " \'{1}\'>BeginTime)", EscapeSql(BeginTime), EscapeSql(EndTime));
            // handleDays is AcceptTime minus CheckTime in days, rounded to two places, e.g. a
            // 36-hour gap gives 1.5; a negative gap is shown as '--' instead of a number.
            string acceptQuery = string.Format("SELECT    Make_Time,Real_Time,CheckTime,AcceptTime,handleDays,ApplyName AS 申请人,DealWithDeptName AS 申请部门 " +
                    "FROM (SELECT  CASE WHEN round(julianday(AcceptTime)-julianday(CheckTime),2) < 0 THEN \'--\' ELSE round(julianday(AcceptTime)-julianday(CheckTime),2) END handleDays,* FROM Stats_BoardOfElectronRecord WHERE    \'{0}\'<BeginTime AND \'{1}\'>BeginTime" +
                    " ) WHERE  AcceptTime IS NOT NULL AND    CheckTime IS NOT NULL ", EscapeSql(BeginTime), EscapeSql(EndTime));
            // Each detail table is queried on a freshly obtained connection and stored as the
            // whole DataTable, not converted to strings.
            resultTable = DBUtility.DbHelperSQLite.Query(DBUtility.DbHelperSQLite.GetSQLiteConnection(model), acceptQuery).Tables[0];
            ioResult.Add("checkToAccept", resultTable);
            // Same shape as the accept query but measures CheckTime to BackTime, keeping only rows
            // where both are present.
            string backQuery = string.Format("SELECT    Make_Time,Real_Time,CheckTime,BackTime,handleDays,ApplyName AS 申请人,DealWithDeptName AS 申请部门 " +
                    "FROM (SELECT  CASE WHEN round(julianday(BackTime)-julianday(CheckTime),2) < 0 THEN \'--\' ELSE round(julianday(BackTime)-julianday(CheckTime),2) END handleDays,* FROM Stats_BoardOfElectronRecord WHERE    \'{0}\'<BeginTime AND \'{1}\'>BeginTime" +
                    " ) WHERE  BackTime IS NOT NULL AND    CheckTime IS NOT NULL ", EscapeSql(BeginTime), EscapeSql(EndTime));
            resultTable = DBUtility.DbHelperSQLite.Query(DBUtility.DbHelperSQLite.GetSQLiteConnection(model), backQuery).Tables[0];
            ioResult.Add("checkToBack", resultTable);
            // The literal must match the handleQuery text character for character; if it does not,
            // Replace changes nothing and the applicant columns come from applyName and deptName.
            handleQuery = handleQuery.Replace("applyName AS 申请人,deptName AS 申请部门", "PCreatePersonName AS 申请人,PCreateDeptName AS 申请部门");
            resultTable = DBUtility.DbHelperSQLite.Query(DBUtility.DbHelperSQLite.GetSQLiteConnection(model), handleQuery).Tables[0];
            ioResult.Add("Max_Time", resultTable);
            // Measures PCreateTime to ArrangeTime with the same rounding and negative-to-'--'
            // rule, filtered to rows where both times exist.
            string arrangeQuery = string.Format("SELECT    PCreateTime,ArrangeTime,handleDays,applyName AS 申请人,deptName AS 申请部门 " +
                    "FROM (SELECT  CASE WHEN round(julianday(ArrangeTime)-julianday(PCreateTime),2) < 0 THEN \'--\' ELSE round(julianday(ArrangeTime)-julianday(PCreateTime),2) END handleDays,* FROM Stats_BoardOfElectronRecord WHERE    \'{0}\'<BeginTime AND \'{1}\'>BeginTime" +
                    " ) WHERE  ArrangeTime IS NOT NULL AND    PCreateTime IS NOT NULL ", EscapeSql(BeginTime), EscapeSql(EndTime));
            // Swaps the applicant columns to the arranging person and department; this works only
            // because the format string contains the searched text verbatim.
            arrangeQuery = arrangeQuery.Replace("applyName AS 申请人,deptName AS 申请部门", "ArrangePersonName AS 申请人,ArrangeDeptName AS 申请部门");
            resultTable = DBUtility.DbHelperSQLite.Query(DBUtility.DbHelperSQLite.GetSQLiteConnection(model), arrangeQuery).Tables[0];
            ioResult.Add("Max_ProjectArrangeTime", resultTable);
            // Lists only records whose ProjectName equals the fixed literal, within the current
            // period.
            string transferQuery = string.Format("SELECT    ProjectName,TransferTime,PCreatePersonName AS 申请人,PCreateDeptName AS 申请部门 " +
                    "FROM Stats_BoardOfElectronRecord WHERE    \'{0}\'<BeginTime AND \'{1}\'>BeginTime AND  ProjectName = \'搜索无用中转件\'", EscapeSql(BeginTime), EscapeSql(EndTime));
            resultTable = DBUtility.DbHelperSQLite.Query(DBUtility.DbHelperSQLite.GetSQLiteConnection(model), transferQuery).Tables[0];
            ioResult.Add("transferProject", resultTable);
            return ioResult;
        }
        
        /// <summary>
        /// Returns one row per E_Type with its count, most frequent first.
        /// </summary>
        public override System.Data.DataTable GetStatsBoardOfETypeVistReport(GetStatsBoardOfETypeVistReportObject model, string BeginTime, string EndTime) {
            string strletWhere = "";
            // Filtering happens only when ETypes is non-null, non-empty and not exactly "('')";
            // otherwise the WHERE clause stays "1=1" and every record is counted with no time
            // bound.
            if ((((model.ETypes != null) 
                        && (model.ETypes.Length > 0)) 
                        && (model.ETypes != "(\'\')"))) {
                // Builds " AND E_Type IN (...) AND BeginTime >= '<BeginTime>' "; the list comes
                // from BuildInList rather than from the raw ETypes text.
                string[] whereParts = new string[5];
                whereParts[0] = " AND E_Type IN ";
                whereParts[1] = BuildInList(model.ETypes);
                whereParts[2] = " AND BeginTime >= \'";
                whereParts[3] = EscapeSql(BeginTime);
                whereParts[4] = "\' ";
                strletWhere = string.Concat(whereParts);
            }
            string query = string.Format("SELECT E_Type,COUNT(*) AS total FROM Stats_BoardOfElectronRecord WHERE 1=1 {0}  GROUP BY E_Type ORDER BY COUNT(*) DESC", strletWhere);
            return DBUtility.DbHelperSQLite.Query(DBUtility.DbHelperSQLite.GetSQLiteConnection(model), query).Tables[0];
        }
        
        
        /// <summary>
        /// Re-tokenises a parenthesised list and emits each item either as a canonical integer or
        /// as a quoted string run through EscapeSql, e.g. "('a''b', 007, x)" becomes ('a'b'
        /// escaped, 7, 'x').
        /// </summary>
        private static string BuildInList(string list) {
            string body = list.Trim();
            // Outer parentheses are optional; a bare "A,B" is parsed the same way as "(A,B)".
            if (body.StartsWith("(") && body.EndsWith(")")) {
                body = body.Substring(1, body.Length - 2);
            }
            List<string> items = new List<string>();
            int i = 0;
            while (i < body.Length) {
                char c = body[i];
                // Commas and whitespace between items are skipped, so empty entries such as ",,"
                // add nothing.
                if (c == ',' || char.IsWhiteSpace(c)) {
                    i++;
                    continue;
                }
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                if (c == '\'') {
                    i++;
                    while (i < body.Length) {
                        if (body[i] == '\'') {
                            // A doubled quote inside a quoted item is read as one literal quote; a
                            // single quote ends the item, and an unterminated quote runs to the
                            // end of the input.
                            if (i + 1 < body.Length && body[i + 1] == '\'') {
                                sb.Append('\'');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        sb.Append(body[i]);
                        i++;
                    }
                    items.Add("\'" + EscapeSql(sb.ToString()) + "\'");
                } else {
                    // An unquoted item runs up to the next comma, so inner spaces stay part of it
                    // before the Trim.
                    while (i < body.Length && body[i] != ',') {
                        sb.Append(body[i]);
                        i++;
                    }
                    string token = sb.ToString().Trim();
                    long number;
                    // Only whole integers with an optional leading sign pass, e.g. "-5" gives -5
                    // and "007" gives 7; "1.5" or "x" fall through and are quoted.
                    if (long.TryParse(token, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out number)) {
                        items.Add(number.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    } else {
                        items.Add("\'" + EscapeSql(token) + "\'");
                    }
                }
            }
            // An input with no items still yields "('')" so the IN clause stays syntactically
            // valid and matches only an empty E_Type.
            if (items.Count == 0) {
                items.Add("\'\'");
            }
            return "(" + string.Join(",", items) + ")";
        }
    }
}
