/*
 * Checks code values against database tables and generates replacement codes, and reads two
 * configuration flags for an account set. ExisteBarCode looks the supplied value up in the given
 * table and column. When the value is taken, it repeatedly calls GetNewUserCode until it finds a
 * free value, except for the SYNCHRO account set, where it stops and returns "0". GetNewUserCode
 * builds each new code from the rows of an auto-code manager table. CheckBaseAutoCode and
 * OpenMessageRights are independent lookups that turn query results into a bool and an int status.
 */
using System;
using System.Data;
using System.Linq;
using Model;

namespace DBUtility.WEBEditionName
{
    public abstract partial class BaseWEBEditionName
    {
        /// <summary>
        /// 检查或者生成条码号
        /// DbName 账套名
        /// DbTable 处理表
        /// DbColumn 要处理的字段
        /// DbValue 要插入的值
        /// DbTableType 编码类型
        /// </summary>
        public string ExisteBarCode(string DbName, string DbTable, string DbColumn, string DbValue, string DbTableType, ref bool IsUserCodeState)
        {
            // "0" survives only on the SYNCHRO path, when the value already exists; every other
            // exit returns the free value found.
            string result = "0";
            int i = 0;
            bool IsDo = true;
            bool IsType = false;
            // The account set name is compared case-insensitively, so "synchro" also selects the
            // report-only behaviour.
            if (DbName.ToUpper().Equals("SYNCHRO"))
            {
                IsType = true;
            }
            do
            {
                string[] strArray = new string[7];
                strArray[0] = "where ";
                strArray[1] = DbTable;
                strArray[2] = ".";
                strArray[3] = DbColumn;
                strArray[4] = "='";
                // Doubling single quotes keeps the value inside the SQL literal, so O'Neil becomes
                // O''Neil; string.Concat treats a null value as empty.
                strArray[5] = DbValue == null ? null : DbValue.Replace("'", "''");
                strArray[6] = "'";
                string dbTermRecord = string.Concat(strArray);
                // A positive count means the value is already present in that column.
                if (Convert.ToInt32(new SYNCHRONIZETERMINALDBTABLE().GetDbTermRecord(DbName, dbTermRecord)) > 0)
                {
                    if (IsType)
                    {
                        result = "0";
                        IsDo = false;
                    }
                    else
                    {
                        // The generated code is checked again on the next pass, so the loop
                        // continues for as long as each new code is also taken.
                        DbValue = GetNewUserCode(DbName, DbTableType);
                        i++;
                    }
                }
                else
                {
                    // i stays 0 only when the first value checked is free. IsUserCodeState is
                    // therefore true when the caller's value was kept and false when a generated
                    // code is returned; the SYNCHRO path leaves the flag unchanged.
                    if (i == 0)
                    {
                        IsUserCodeState = true;
                        i++;
                    }
                    else
                    {
                        IsUserCodeState = false;
                    }
                    result = DbValue;
                    IsDo = false;
                }
            } while (IsDo);
            return result;
        }

        /// <summary>
        /// 检查是否启用自动编码
        /// DbName 账套名
        /// </summary>
        public static bool CheckBaseAutoCode(string DbName)
        {
            string dbTable = "CFGFUNCTION";
            DataTable dataTable = new COMMONDBTABLE().GetCommonDbTable(DbName, dbTable, "");
            // Only the first row is checked; an empty table yields false.
            if (Convert.ToInt32(dataTable.Rows.Count) > 0)
            {
                if ((dataTable.Rows[0]["FUNCTIONID"].ToString() == "3613"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 生成新的自动编码
        /// DbName 账套名
        /// BaseInfo 编码类型
        /// </summary>
        public static string GetNewUserCode(string DbName, string BaseInfo)
        {
            string result = "";
            // With no row marked used, the number becomes 2 after the increment.
            int i = 1;
            if (BaseInfo.Equals("BD"))
            {
                string table = "SYNCHOFITEMAUTOCODEMAGAGER";
                DataTable dataTable = new COMMONDBTABLE().GetCommonDbTable(DbName, table, "");
                if (Convert.ToInt32(dataTable.Rows.Count) > 0)
                {
                    // Later rows overwrite earlier matches. The last row with state "1" supplies
                    // the number, which Convert.ToInt32 requires to be numeric, and the last row
                    // with state "0" supplies the text prefix.
                    for (int j = 0; j < Convert.ToInt32(dataTable.Rows.Count); j++)
                    {
                        if ((dataTable.Rows[j]["ISUSEDSTATE"].ToString().Equals("1")))
                        {
                            i = Convert.ToInt32(dataTable.Rows[j]["AUTOCODEID"].ToString());
                        }
                        if ((dataTable.Rows[j]["ISUSEDSTATE"].ToString().Equals("0")))
                        {
                            result = dataTable.Rows[j]["AUTOCODEID"].ToString();
                        }
                    }
                }
                // Example: rows (AUTOCODEID "12", state "1") and (AUTOCODEID "ABC", state "0")
                // give i = 13 and the result "ABC13". An empty table gives "2".
                i = i + 1;
                // RowUpDate receives the same incremented number with the process-code prefix,
                // while the returned code uses the table prefix instead.
                BaseInfo = CommonMethod.ProcessCode + i.ToString();
                int otable = new DBTable().RowUpDate(DbName, BaseInfo);
                result = result + i.ToString();
            }
            else
            {
                // Every type other than "BD" uses the info table with the same scan.
                string table = "SYNCHOINFOAUTOCODEMAGAGER";
                DataTable dataTable = new COMMONDBTABLE().GetCommonDbTable(DbName, table, "");
                if (Convert.ToInt32(dataTable.Rows.Count) > 0)
                {
                    for (int j = 0; j < Convert.ToInt32(dataTable.Rows.Count); j++)
                    {
                        if ((dataTable.Rows[j]["ISUSEDSTATE"].ToString().Equals("1")))
                        {
                            i = Convert.ToInt32(dataTable.Rows[j]["AUTOCODEID"].ToString());
                        }
                        if ((dataTable.Rows[j]["ISUSEDSTATE"].ToString().Equals("0")))
                        {
                            result = dataTable.Rows[j]["AUTOCODEID"].ToString();
                        }
                    }
                }
                i = i + 1;
                BaseInfo = CommonMethod.InfoCode + i.ToString();
                int otable = new DBTable().RowUpDate(DbName, BaseInfo);
                result = result + i.ToString();
            }
            return result;
        }

        /// <summary>
        /// 检查用户是否开启消息
        /// loginid 登录名
        /// DBName 账套名
        /// </summary>
        public int OpenMessageRights(string loginid, string DBName)
        {
            int number = 1;
            string table = "USERROLEREF";
            // Only a record-count text of exactly "1" leads to the per-user lookup; any other text
            // returns 3.
            string text = new DBTable().GetRecordCount(DBName, table, 0);
            if (text == "1")
            {
                // A null login is queried as an empty name, and deleted rows are excluded.
                string sql = "SELECT ISOPENMSG FROM " + table + " WHERE " + table + ".LOGINNAME='" + (loginid ?? "").Replace("'", "''") + "' AND " + table + ".ISDELETE=0";
                DataTable dataTableState = new DataCommon().Call_SqlAdapterDataTable(new CONFIGDBNAME().ReadConnDataPath(DBName), sql, 0);
                // When no row matches, number stays 1. The results are 1 for no active user row, 2
                // for messages on, and 3 for messages off or a count other than "1".
                if (Convert.ToInt32(dataTableState.Rows.Count) > 0)
                {
                    if (dataTableState.Rows[0]["ISOPENMSG"].ToString() == "1")
                    {
                        number = 2;
                    }
                    else
                    {
                        number = 3;
                    }
                }
            }
            else
            {
                number = 3;
            }
            return number;
        }
    }
}
