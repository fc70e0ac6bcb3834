/*
 * Imports a comma-separated list of IDs into t_Btype_ERP for one database, in batches of at most
 * 100. The four name columns come from the last row already in that table. Each batch is built
 * into value tuples and queried. Rows carrying a mobile number are checked through the
 * two-argument ImportZENMEFENUser overload, and the remaining rows are written back with one
 * INSERT ... SELECT ... UNION ALL statement. EscapeSqlText doubles single quotes in every value
 * placed inside the quoted SQL literals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;
using Newtonsoft.Json;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns "Success" after all batches, or the check's ResMessage on the first Fail.
        /// sameMobile is set only when a check message is longer than 50 characters, and then holds
        /// the last such message. Batches inserted before a Fail are not undone here.
        /// </summary>
        public override string ImportZENMEFENUser(string BtypeID, ref string sameMobile, string Registcode, string ZTCode, string DBName)
        {
            DbHelperSQL SH = DBHelper.GetInstance(DBName);
            string fullFive = "";
            string fullFoure = "";
            string fullThree = "";
            string fullTwo = "";
            string sql = "Select FullName,FullName2,FullName3,FullName4,Mobile From t_Btype_ERP order by FID";
            DataSet dt1 = SH.Query(sql);
            // Each of these four loops overwrites its variable, so after them the names hold the
            // values of the last row in FID order; with no rows they stay empty.
            foreach (DataRow dr in dt1.Tables[0].Rows)
            {
                fullFive = Convert.ToString(dr["FullName"]);
            }
            foreach (DataRow dr in dt1.Tables[0].Rows)
            {
                fullFoure = Convert.ToString(dr["FullName2"]);
            }
            foreach (DataRow dr in dt1.Tables[0].Rows)
            {
                fullTwo = Convert.ToString(dr["FullName4"]);
            }
            foreach (DataRow dr in dt1.Tables[0].Rows)
            {
                fullThree = Convert.ToString(dr["FullName3"]);
            }
            string cnsc_name = BtypeID;
            // An empty BtypeID still yields one empty entry, so one tuple is built; duplicate IDs
            // are kept.
            string[] arr = cnsc_name.Split(new char[] { ',' });
            List<string> list_array = new List<string>(arr);
            while (list_array.Count > 0)
            {
                string sqlValue = "";
                // Exactly 100 entries take the else branch. Example: 250 IDs give batches of 100,
                // 100 and then 50 handled by the else branch.
                if (list_array.Count > 100)
                {
                    for (int tr = 0; tr < 100; tr++)
                    {
                        if (tr != 0)
                        {
                            sqlValue += ",";
                        }
                        // Tuple order is ID, FullName, FullName2, FullName4, timestamp,
                        // Registcode, ZTCode, DBName, FullName3; the tr != 0 check puts commas
                        // only between tuples.
                        sqlValue += string.Format("('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')", EscapeSqlText(list_array[tr]), EscapeSqlText(fullFive), EscapeSqlText(fullFoure), EscapeSqlText(fullTwo), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSqlText(Registcode), EscapeSqlText(ZTCode), EscapeSqlText(DBName), EscapeSqlText(fullThree));
                    }
                    // The tuple text is sent as the query, and its first result table supplies the
                    // rows that are later read by column names such as Mobile and BtypeID.
                    DataTable dt_onlyBill = DBHelper.GetInstance(DBName).Query(sqlValue).Tables[0];
                    //为了剔除手机号相同的客户
                    DataRow[] dataRows = dt_onlyBill.AsEnumerable().Where(T => Convert.ToString(T["Mobile"]) != "").ToArray();
                    // Rows whose Mobile is DBNull also convert to an empty string, so only rows
                    // with a number go to the check; when none do, the whole batch is inserted
                    // unchecked.
                    DataTable dt_mobile = new DataTable();
                    if (dataRows.Count() > 0)
                    {
                        dt_mobile = dataRows.CopyToDataTable();
                        // The rows are serialized by DbHelperSQL.GetTableString and passed to the
                        // two-argument overload, with the method name as its first argument.
                        BaseWEBEditionName.ResultCode resultCode = ImportZENMEFENUser("ImportZENMEFENUser", DbHelperSQL.GetTableString(dt_mobile));
                        // A Fail aborts the whole import and returns its message, skipping the
                        // insert for this batch and all later batches.
                        if (resultCode.ResCode == "Fail")
                        {
                            return resultCode.ResMessage;
                        }
                        else if (resultCode.ResMessage.Length > 50)
                        {
                            // Only a message longer than 50 characters narrows the batch: the
                            // message wrapped in '|' goes into the matcher, and the batch keeps
                            // only rows its predicate accepts. Shorter messages leave the batch
                            // whole.
                            MobileFilterFirst TDataClient = new MobileFilterFirst();
                            TDataClient.mobile = "|" + resultCode.ResMessage + "|";
                            sameMobile = resultCode.ResMessage;
                            DataRow[] dataRows1 = dt_onlyBill.AsEnumerable().Where(new Func<DataRow, bool>(TDataClient.MatchesMobile)).ToArray();
                            // If no row matches, the batch becomes an empty table, so the loop
                            // below builds no SQL and nothing is inserted.
                            dt_onlyBill = new DataTable();
                            if (dataRows1.Count() > 0)
                            {
                                dt_onlyBill = dataRows1.CopyToDataTable();
                            }
                        }
                    }

                    sqlValue = "";
                    // The first row opens the INSERT with its column list and every later row is
                    // joined with UNION ALL, so the batch goes in as one statement; CreateDate
                    // gets a fresh timestamp rather than the one from the tuple.
                    for (int sb = 0; sb < dt_onlyBill.Rows.Count; sb++)
                    {
                        DataRow T = dt_onlyBill.Rows[sb];
                        if (sb == 0)
                        {
                            sqlValue += "Insert Into t_Btype_ERP(BtypeID,Registcode,ZTCode,Mobile,FullName,FullName2,FullName4,CreateDate,FullName3)";
                        }
                        else
                        {
                            //在拼接语句
                            sqlValue += " Union ALL";
                        }
                        sqlValue += string.Format(" Select '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}'", EscapeSqlText(T["BtypeID"]), EscapeSqlText(T["Registcode"]), EscapeSqlText(T["ZTCode"]), EscapeSqlText(T["Mobile"]), EscapeSqlText(T["FullName"]), EscapeSqlText(T["FullName2"]), EscapeSqlText(T["FullName4"]), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSqlText(T["FullName3"]));
                    }
                    // The text is empty when filtering left no rows, and then no statement is run.
                    if (!string.IsNullOrWhiteSpace(sqlValue))
                    {
                        //在批量执行
                        int resultNum = SH.ExecSql(sqlValue);
                    }
                    // Drops the 100 entries just handled, so the while loop moves on to the rest.
                    list_array.RemoveRange(0, 100);
                }
                else
                {
                    // Handles the final batch of 100 or fewer entries with the same steps, using a
                    // different matcher type and predicate.
                    for (int cus = 0; cus < list_array.Count; cus++)
                    {
                        if (cus != 0)
                        {
                            sqlValue += ",";
                        }
                        sqlValue += string.Format("('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')", EscapeSqlText(list_array[cus]), EscapeSqlText(fullFive), EscapeSqlText(fullFoure), EscapeSqlText(fullTwo), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSqlText(Registcode), EscapeSqlText(ZTCode), EscapeSqlText(DBName), EscapeSqlText(fullThree));
                    }
                    DataTable dt_onlyBill = DBHelper.GetInstance(DBName).Query(sqlValue).Tables[0];
                    //为了剔除手机号相同的客户
                    DataRow[] dataRows = dt_onlyBill.AsEnumerable().Where(T => Convert.ToString(T["Mobile"]) != "").ToArray();
                    DataTable dt_mobile = new DataTable();
                    if (dataRows.Count() > 0)
                    {
                        dt_mobile = dataRows.CopyToDataTable();
                        BaseWEBEditionName.ResultCode resultCode = ImportZENMEFENUser("ImportZENMEFENUser", DbHelperSQL.GetTableString(dt_mobile));
                        if (resultCode.ResCode == "Fail")
                        {
                            return resultCode.ResMessage;
                        }
                        else if (resultCode.ResMessage.Length > 50)
                        {
                            AltMobileMatcher TDataClient = new AltMobileMatcher();
                            TDataClient.mobile = "|" + resultCode.ResMessage + "|";
                            sameMobile = resultCode.ResMessage;
                            DataRow[] dataRows1 = dt_onlyBill.AsEnumerable().Where(new Func<DataRow, bool>(TDataClient.MatchesAltMobile)).ToArray();
                            dt_onlyBill = new DataTable();
                            if (dataRows1.Count() > 0)
                            {
                                dt_onlyBill = dataRows1.CopyToDataTable();
                            }
                        }
                    }

                    sqlValue = "";
                    for (int sb = 0; sb < dt_onlyBill.Rows.Count; sb++)
                    {
                        DataRow T = dt_onlyBill.Rows[sb];
                        if (sb == 0)
                        {
                            sqlValue += "Insert Into t_Btype_ERP(BtypeID,Registcode,ZTCode,Mobile,FullName,FullName2,FullName4,CreateDate,FullName3)";
                        }
                        else
                        {
                            //在拼接语句
                            sqlValue += " Union ALL";
                        }
                        sqlValue += string.Format(" Select '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}'", EscapeSqlText(T["BtypeID"]), EscapeSqlText(T["Registcode"]), EscapeSqlText(T["ZTCode"]), EscapeSqlText(T["Mobile"]), EscapeSqlText(T["FullName"]), EscapeSqlText(T["FullName2"]), EscapeSqlText(T["FullName4"]), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSqlText(T["FullName3"]));
                    }
                    if (!string.IsNullOrWhiteSpace(sqlValue))
                    {
                        //在批量执行
                        int resultNum = SH.ExecSql(sqlValue);
                    }
                    // Empties the list, which ends the while loop.
                    list_array.RemoveRange(0, list_array.Count);
                }
            }
            return "Success";
        }

        /// <summary>
        /// Converts the value to text and doubles each single quote, so it's becomes it''s and
        /// stays inside a quoted SQL literal; null and DBNull become an empty string.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
