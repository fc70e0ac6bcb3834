/*
 * Builds a paged result table of punch records from SQL text assembled at run time. The caller's
 * login, date range, type and team choose which select and where fragments go into a query
 * template. The method then runs a fixed chain of statements against the database named by DBName:
 * a check query, a statement that may run depending on that check, a statement built from many
 * fragments, an insert driven by the assembled query, a count query, and a page query. That order
 * matters, because the count and page reads depend on the rows the insert has just produced.
 */
namespace DBUtility.WEBEditionName
{
    using System;
    using System.Data;
    using System.Text;
    using System.Web;

    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns the rows of the final page query and reports the first cell of the count query
        /// through recordCount. The order argument is never used in this body, and teamid is only
        /// read when aType matches the second type value.
        /// </summary>
        public override DataTable GetPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, int pageSize, int page, ref int recordCount, string order, string teamid, string DBName)
        {
            string rvalueDate;
            string rvalueCond;
            StringBuilder strSelect;
            StringBuilder strWhere;
            StringBuilder strWhereDate;
            string rvalueSQL;
            StringBuilder strSQL;
            string rvalueExists;
            string rvalueCheckSQL;
            string rvalueInsertSQL;
            string rvalueQuery;
            DataTable dtResult;
            DateTime now;
            string date;
            // A non-empty aStrDate is used as given, and an empty one is replaced by the current
            // time formatted by a helper. Either way the text is parsed back with
            // Convert.ToDateTime, so a value that does not parse under the current culture throws
            // a FormatException at this point.
            if (!string.IsNullOrEmpty(aStrDate))
            {
                date = aStrDate;
            }
            else
            {
                now = DateTime.Now;
                date = Helpers.InstanceHolder1172.FormatDate(ref now);
            }
            now = Convert.ToDateTime(date);
            // rvalueDate is read in only one place, the GETdAY call in the first type branch.
            rvalueDate = Helpers.SingletonSentinel141.FormatDate(ref now, Helpers.StringTable.GetString(614739));
            rvalueCond = "";
            strSelect = new StringBuilder();
            // An empty login gets a fixed select fragment. Any other login is escaped and
            // formatted into a different fragment.
            if (string.IsNullOrEmpty(aLoginID))
            {
                strSelect.Append(Helpers.StringTable.GetString(763965));
            }
            else
            {
                strSelect.AppendFormat(Helpers.StringTable.GetString(763990), EscapeSqlText(aLoginID));
            }
            strWhere = new StringBuilder();
            strWhereDate = new StringBuilder();
            // aType selects one of two filter branches. Any other value leaves both where builders
            // empty and rvalueCond as an empty string.
            if (string.Equals(aType, Helpers.StringTable.GetString(70850)))
            {
                DataTable dtDepartment;
                // The emptiness flag of aStrDate is compared with a looked-up constant. When they
                // match, aStrDate is split on a single separator character, and two of its parts
                // are parsed as integers and formatted into both where builders.
                if ((string.IsNullOrEmpty(aStrDate) ? 1 : 0) == Helpers.IntConstants.GetInt(161044))
                {
                    strSelect.Append(Helpers.StringTable.GetString(764061));
                    string dateText = aStrDate.ToString();
                    // The separator array gets its length from a constant, and one slot is filled
                    // with a character taken from another constant.
                    char[] separators = Helpers.CharArrayFactory.CreateArray(Helpers.IntConstants.GetInt(161048));
                    separators[Helpers.IntConstants.GetInt(161052)] = (char)Helpers.IntConstants.GetInt(161056);
                    string[] dateParts = dateText.Split(separators);
                    int firstPart = Helpers.SingletonHolder1065.ParseInt(dateParts[Helpers.IntConstants.GetInt(161060)]);
                    int secondPart = Helpers.SingletonHolder1065.ParseInt(dateParts[Helpers.IntConstants.GetInt(161064)]);
                    strWhere.AppendFormat(Helpers.StringTable.GetString(764156), firstPart, secondPart);
                    strWhereDate.AppendFormat(Helpers.StringTable.GetString(764454), firstPart, secondPart);
                }
                // rvalueCond starts from a fixed fragment. AppendCondition then adds one value for
                // each row that GETdAY returns, read from a named column. The loop's start and
                // step are looked-up constants.
                rvalueCond = Helpers.StringTable.GetString(764748);
                dtDepartment = this.GETdAY(Helpers.StringTable.GetString(71442), rvalueDate, DBName);
                if (dtDepartment.Rows.Count > Helpers.IntConstants.GetInt(161068))
                {
                    for (int i = Helpers.IntConstants.GetInt(161072); i < dtDepartment.Rows.Count; i += Helpers.IntConstants.GetInt(161076))
                    {
                        rvalueCond = Helpers.SingletonHolder28.AppendCondition(rvalueCond, Helpers.StringTable.GetString(764753), dtDepartment.Rows[i][Helpers.StringTable.GetString(764792)].ToString(), Helpers.StringTable.GetString(496610));
                    }
                }
            }
            else if (string.Equals(aType, Helpers.StringTable.GetString(913)))
            {
                // A teamid whose emptiness flag matches the constant is escaped and appended in
                // the same form to both where builders.
                if ((string.IsNullOrEmpty(teamid) ? 1 : 0) == Helpers.IntConstants.GetInt(161080))
                {
                    strWhere.AppendFormat(Helpers.StringTable.GetString(764813), EscapeSqlText(teamid));
                    strWhereDate.AppendFormat(Helpers.StringTable.GetString(764813), EscapeSqlText(teamid));
                }
                // If aStrDate is empty, hasDateRange takes a constant. Otherwise it is 1 or 0,
                // depending on whether the emptiness flag of aEndDate equals another constant. A
                // non-zero value adds the two-date fragment, and the else branch may add a
                // fragment that uses only the start date.
                int hasDateRange = string.IsNullOrEmpty(aStrDate) ? Helpers.IntConstants.GetInt(161088) : ((string.IsNullOrEmpty(aEndDate) ? 1 : 0) == Helpers.IntConstants.GetInt(161084) ? 1 : 0);
                if (hasDateRange != 0)
                {
                    strWhere.AppendFormat(Helpers.StringTable.GetString(764894), EscapeSqlText(aStrDate), EscapeSqlText(aEndDate));
                    strWhereDate.AppendFormat(Helpers.StringTable.GetString(764894), EscapeSqlText(aStrDate), EscapeSqlText(aEndDate));
                }
                else if ((string.IsNullOrEmpty(aStrDate) ? 1 : 0) == Helpers.IntConstants.GetInt(161092))
                {
                    strWhere.AppendFormat(Helpers.StringTable.GetString(765050), EscapeSqlText(aStrDate));
                    strWhereDate.AppendFormat(Helpers.StringTable.GetString(765050), EscapeSqlText(aStrDate));
                }
            }
            // The template receives four arguments: both where builders, the select builder and
            // rvalueCond. The slot each one fills is chosen by looked-up constants.
            string sqlTemplate = Helpers.StringTable.GetString(2239916);
            object[] sqlArgs = Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(161096));
            sqlArgs[Helpers.IntConstants.GetInt(161100)] = strWhere;
            sqlArgs[Helpers.IntConstants.GetInt(161104)] = strWhereDate;
            sqlArgs[Helpers.IntConstants.GetInt(161108)] = strSelect;
            sqlArgs[Helpers.IntConstants.GetInt(161112)] = rvalueCond;
            rvalueSQL = string.Format(sqlTemplate, sqlArgs);
            rvalueCheckSQL = Helpers.StringTable.GetString(772405);
            // The scalar result of the check query is turned into text and compared with the same
            // table entry used as the second aType value. A match runs an extra statement first.
            rvalueExists = Helpers.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), rvalueCheckSQL).ToString();
            if (string.Equals(rvalueExists, Helpers.StringTable.GetString(913)))
            {
                strSQL = new StringBuilder();
                strSQL.Append(Helpers.StringTable.GetString(772547));
                Helpers.StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSQL.ToString());
            }
            // A single statement is assembled from nineteen fixed fragments and executed before
            // the insert.
            strSQL = new StringBuilder();
            strSQL.Append(Helpers.StringTable.GetString(772624));
            strSQL.Append(Helpers.StringTable.GetString(636443));
            strSQL.Append(Helpers.StringTable.GetString(678925));
            strSQL.Append(Helpers.StringTable.GetString(772707));
            strSQL.Append(Helpers.StringTable.GetString(772764));
            strSQL.Append(Helpers.StringTable.GetString(772817));
            strSQL.Append(Helpers.StringTable.GetString(772882));
            strSQL.Append(Helpers.StringTable.GetString(772947));
            strSQL.Append(Helpers.StringTable.GetString(773008));
            strSQL.Append(Helpers.StringTable.GetString(773071));
            strSQL.Append(Helpers.StringTable.GetString(773130));
            strSQL.Append(Helpers.StringTable.GetString(773187));
            strSQL.Append(Helpers.StringTable.GetString(773252));
            strSQL.Append(Helpers.StringTable.GetString(773317));
            strSQL.Append(Helpers.StringTable.GetString(773380));
            strSQL.Append(Helpers.StringTable.GetString(773431));
            strSQL.Append(Helpers.StringTable.GetString(773482));
            strSQL.Append(Helpers.StringTable.GetString(773545));
            strSQL.Append(Helpers.StringTable.GetString(773604));
            Helpers.StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSQL.ToString());
            // The insert prefix is concatenated with rvalueSQL and executed through
            // ExecuteDataSet, and its returned data set is discarded.
            rvalueInsertSQL = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(773657), rvalueSQL);
            Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), rvalueInsertSQL);
            rvalueQuery = Helpers.StringTable.GetString(774131);
            dtResult = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), rvalueQuery).Tables[Helpers.IntConstants.GetInt(161128)];
            // recordCount is parsed from the cell, at a looked-up row and column, of the count
            // query's table.
            recordCount = Helpers.SingletonHolder1065.ParseInt(dtResult.Rows[Helpers.IntConstants.GetInt(161132)][Helpers.IntConstants.GetInt(161136)].ToString());
            // The upper bound is page plus pageSize, so page=20 and pageSize=10 give 30. The lower
            // bound is page plus a constant.
            rvalueQuery = string.Format(Helpers.StringTable.GetString(774228), page + Helpers.IntConstants.GetInt(161140), page + pageSize);
            dtResult = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), rvalueQuery.ToString()).Tables[Helpers.IntConstants.GetInt(161144)];
            return dtResult;
        }

    }
}
