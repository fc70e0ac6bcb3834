/*
 * Two overrides of this partial class, each working against the database named by DBName through
 * the helper returned by SQLDBManger.getDbHelper. GetDifBillUserField reads rows from a looked-up
 * query and builds one SQL batch by appending a formatted statement for each row, doubling single
 * quotes in row values. It then runs that batch and returns one of two looked-up result strings.
 * GetBillTypeID builds a query from the escaped bill type and returns one column of the first row,
 * or a looked-up default.
 */
using System;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        #region 操作----自动单据

        public override string GetDifBillUserField(string DBName)
        {
            string sql = StringTable.GetString(2300373);
            DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(165372)];
            string proValue = "";
            if (table.Rows.Count > IntConstants.GetInt(165376))
            {
                foreach (DataRow row in table.Rows)
                {
                    // Each row takes one of two paths by this column: matching rows embed their
                    // value straight into a format string, while the others fill an argument
                    // array.
                    string kind = row[StringTable.GetString(1021411)].ToString();
                    if (string.Equals(kind, StringTable.GetString(70850)))
                    {
                        object value = row[StringTable.GetString(1021529)];
                        string text = value == null ? null : value.ToString();
                        // Doubling single quotes stops the value from closing a SQL string
                        // literal, so O'Neil becomes O''Neil; a null value stays null, and
                        // string.Concat treats it as empty.
                        string quotedText = text == null ? null : text.Replace("'", "''");
                        string format = string.Concat(StringTable.GetString(1021430), quotedText, StringTable.GetString(7386));
                        proValue = SingletonHolder0104.Concat(proValue,
                            string.Format(format, ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(165380))));
                    }
                    else
                    {
                        string flag = "";
                        string state = row[StringTable.GetString(1021540)].ToString();
                        // The flag stays empty unless the state column equals the looked-up value.
                        if (string.Equals(state, StringTable.GetString(913)))
                        {
                            flag = StringTable.GetString(1021561);
                        }
                        object[] args = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(165384));
                        args[IntConstants.GetInt(165388)] = EscapeQuotes(row[StringTable.GetString(1021529)]);
                        args[IntConstants.GetInt(165392)] = EscapeQuotes(row[StringTable.GetString(1022028)]);
                        args[IntConstants.GetInt(165396)] = EscapeQuotes(row[StringTable.GetString(1021540)]);
                        // DateTime.Now is read again for each row, so rows in one batch can carry
                        // different timestamps.
                        DateTime now = DateTime.Now;
                        args[IntConstants.GetInt(165400)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                        args[IntConstants.GetInt(165404)] = flag;
                        proValue = SingletonHolder0104.Concat(proValue,
                            string.Format(StringTable.GetString(1021584), args));
                    }
                }
            }

            // The IsNullOrEmpty test yields 1 or 0 and is compared with a looked-up constant; when
            // it does not match, the method returns without executing anything.
            if ((string.IsNullOrEmpty(proValue) ? 1 : 0) == IntConstants.GetInt(165408))
            {
                // The affected-row count picks the result string; the one returned here is the
                // same string returned at the end of the method.
                if (SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), proValue) > IntConstants.GetInt(165412))
                {
                    return StringTable.GetString(1022039);
                }
                return StringTable.GetString(1022052);
            }
            return StringTable.GetString(1022039);
        }

        /// <summary>
        /// Strings come back with each ' doubled; any other object, including null or DBNull, is
        /// returned unchanged.
        /// </summary>
        private static object EscapeQuotes(object value)
        {
            string s = value as string;
            return s == null ? value : s.Replace("'", "''");
        }

        #endregion

        #region 单据类型对应

        public override string GetBillTypeID(string billType, string DBName)
        {
            // This value is returned when no query is built or the query returns no rows.
            string strValue = StringTable.GetString(4005);
            string whereStr = "";
            if ((string.IsNullOrEmpty(billType) ? 1 : 0) == IntConstants.GetInt(165416))
            {
                string safeBillType = billType == null ? null : billType.Replace("'", "''");
                // The prefix, the escaped bill type and the suffix together form the whole SQL
                // text, so whereStr is later executed as a complete query.
                whereStr = string.Concat(StringTable.GetString(1022065), safeBillType, StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(whereStr) ? 1 : 0) == IntConstants.GetInt(165420))
            {
                DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), whereStr).Tables[IntConstants.GetInt(165424)];
                if (table.Rows.Count > IntConstants.GetInt(165428))
                {
                    // Only the first row is read; any further rows are ignored.
                    DataRow first = table.Rows[IntConstants.GetInt(165432)];
                    strValue = first[StringTable.GetString(292710)].ToString();
                }
            }
            return strValue;
        }

        #endregion
    }
}
