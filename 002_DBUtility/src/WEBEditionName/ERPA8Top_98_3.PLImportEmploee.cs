/*
 * Imports employee rows from a source query into the current database as one batch of SQL text. It
 * first turns the chosen comma-separated entries into a SQL fragment and reads single code values
 * from three lookup queries. It then selects the candidate employees with all of these spliced in.
 * Each candidate whose key is not found by an existence query yields three statements that share
 * one new GUID, while each candidate already present has its name appended to the ref fullName.
 * All statements run in one ExecuteSql call whose result is returned, or 0 when nothing was built.
 */
using DBUtility;
using ICSharpCode.SharpZipLib.Zip;
using Model;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Caching;
using System.Web.UI.WebControls;
using ConnectionFactory = DBUtility.WEBEditionName.Lookups.ConnectionFactory;
using IntLookup = DBUtility.WEBEditionName.Lookups.IntLookup;
using LiteralStrings = DBUtility.WEBEditionName.Lookups.LiteralStrings;

namespace DBUtility.WEBEditionName
{
    //通用
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 导入员工
        /// </summary>
        public override int PLImportEmploee(string DBName, ref string fullName, string etypeid)
        {
            #region 转换部门职称编码到id
            // ids collects one SQL fragment per entry and is passed as the first argument of the
            // employee query; it stays empty when etypeid is null or empty.
            string ids = string.Empty;
            if (!string.IsNullOrEmpty(etypeid))
            {
                string[] arrIds = etypeid.Split(new char[] { ',' });
                for (int i = 0; i < arrIds.Length; i++)
                {
                    // Only the text before the first '@' is used, so "12@Sales" gives "12". An
                    // entry without '@' makes IndexOf return -1, and Substring then throws.
                    string id = arrIds[i].Substring(0, arrIds[i].IndexOf('@'));
                    if (id == LiteralStrings.GetString(38968))
                    {
                        ids += string.Format(LiteralStrings.GetString(405137), IntLookup.GetInt(48820));
                    }
                    else
                    {
                        // The first entry uses a different format from the later ones. For
                        // "A@x,B@y", A goes through literal 405172 and B through 405255. If the
                        // special value sits at index 0, index 1 still takes the later format.
                        if (i == 0)
                            ids += string.Format(LiteralStrings.GetString(405172), ToSqlText(id));
                        else
                            ids += string.Format(LiteralStrings.GetString(405255), ToSqlText(id));
                    }
                }
            }
            #endregion
            string departmentCodes = "";
            string ids1 = "";
            DataTable dtDepartment = ConnectionFactory.GetDbHelper(DBName).Query(string.Format(LiteralStrings.GetString(405344))).Tables[0];
            // Each row overwrites both strings, so after the loop they hold the last row's
            // columns, or stay empty when the query returns no rows. The two lookups below behave
            // the same way.
            foreach (DataRow departmentRow in dtDepartment.Rows)
            {
                departmentCodes = departmentRow[LiteralStrings.GetString(405648)].ToString();
                ids1 = departmentRow[LiteralStrings.GetString(229574)].ToString();
            }
            string jobTitleCodes = "";
            string ids2 = "";
            DataTable dtJobTitle = ConnectionFactory.GetDbHelper(DBName).Query(string.Format(LiteralStrings.GetString(405663))).Tables[0];
            foreach (DataRow jobTitleRow in dtJobTitle.Rows)
            {
                jobTitleCodes = jobTitleRow[LiteralStrings.GetString(406019)].ToString();
                ids2 = jobTitleRow[LiteralStrings.GetString(229574)].ToString();
            }
            string levelCodes = "";
            DataTable dtLevel = ConnectionFactory.GetDbHelper(DBName).Query(LiteralStrings.GetString(406032)).Tables[0];
            foreach (DataRow levelRow in dtLevel.Rows)
            {
                levelCodes = levelRow[LiteralStrings.GetString(406304)].ToString();
            }

            // The five arguments fill placeholders {0} to {4} in this order, so the literal's
            // placeholders must match.
            string sqlString = string.Format(LiteralStrings.GetString(406319), new object[] { ids, departmentCodes, ids1, jobTitleCodes, ids2 });
            DataTable dtEmp = ConnectionFactory.GetDbHelper(DBName).Query(sqlString).Tables[0];
            StringBuilder sbSql = new StringBuilder();
            foreach (DataRow dr in dtEmp.Rows)
            {
                DbHelperSQL dbHelper = ConnectionFactory.GetDbHelper(DBName);
                // Looks up the same column that becomes index 3 of the insert, with one query per
                // candidate row; only an empty result counts as a new employee.
                string existSql = string.Concat(LiteralStrings.GetString(408043), ToSqlText(dr[LiteralStrings.GetString(229458)]), LiteralStrings.GetString(408158));
                if (dbHelper.Query(existSql).Tables[0].Rows.Count == 0)
                {
                    string guid = Guid.NewGuid().ToString();
                    // Even indexes hold fixed literals and odd indexes hold values: the guid,
                    // escaped row columns, the unescaped levelCodes, and the current time in
                    // format 27576.
                    string[] insertParts = new string[21];
                    insertParts[0] = LiteralStrings.GetString(408219);
                    insertParts[1] = guid;
                    insertParts[2] = LiteralStrings.GetString(190214);
                    insertParts[3] = ToSqlText(dr[LiteralStrings.GetString(229458)]);
                    insertParts[4] = LiteralStrings.GetString(190214);
                    insertParts[5] = ToSqlText(dr[LiteralStrings.GetString(229574)]);
                    insertParts[6] = LiteralStrings.GetString(190214);
                    insertParts[7] = ToSqlText(dr[LiteralStrings.GetString(229778)]);
                    insertParts[8] = LiteralStrings.GetString(408525);
                    insertParts[9] = ToSqlText(dr[LiteralStrings.GetString(408540)]);
                    insertParts[10] = LiteralStrings.GetString(190214);
                    insertParts[11] = ToSqlText(dr[LiteralStrings.GetString(404510)]);
                    insertParts[12] = LiteralStrings.GetString(190214);
                    insertParts[13] = ToSqlText(dr[LiteralStrings.GetString(408555)]);
                    insertParts[14] = LiteralStrings.GetString(190214);
                    insertParts[15] = ToSqlText(dr[LiteralStrings.GetString(408576)]);
                    insertParts[16] = LiteralStrings.GetString(190214);
                    insertParts[17] = levelCodes;
                    insertParts[18] = LiteralStrings.GetString(190214);
                    insertParts[19] = DateTime.Now.ToString(LiteralStrings.GetString(27576));
                    insertParts[20] = LiteralStrings.GetString(190322);
                    sbSql.Append(string.Format(string.Concat(insertParts)));

                    // Reuses the same guid and levelCodes so this statement refers to the row
                    // inserted just before it.
                    sbSql.Append(string.Format(LiteralStrings.GetString(408601), levelCodes, guid, DateTime.Now.ToString(LiteralStrings.GetString(27576))));

                    // The guid appears twice in this statement, tying both of its parts to the
                    // same new employee.
                    string[] stateParts = new string[7];
                    stateParts[0] = LiteralStrings.GetString(409247);
                    stateParts[1] = guid;
                    stateParts[2] = LiteralStrings.GetString(409709);
                    stateParts[3] = DateTime.Now.ToString(LiteralStrings.GetString(27576));
                    stateParts[4] = LiteralStrings.GetString(410015);
                    stateParts[5] = guid;
                    stateParts[6] = LiteralStrings.GetString(189262);
                    sbSql.Append(string.Format(string.Concat(stateParts)));
                }
                else
                {
                    object nameValue = dr[LiteralStrings.GetString(229574)];
                    // Existing employees are only reported, not updated. Their name column and a
                    // separator literal are appended to whatever the caller passed in fullName.
                    fullName = string.Concat(fullName, nameValue == null ? null : nameValue.ToString(), LiteralStrings.GetString(248));
                }
            }

            int result = 0;
            // Skips the database call when no employee was new, so 0 is returned.
            if (!string.IsNullOrEmpty(sbSql.ToString()))
            {
                result = ConnectionFactory.GetDbHelper(DBName).ExecuteSql(sbSql.ToString());
            }
            return result;
        }

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string ToSqlText(object value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal. A null value
            // stays null, and DBNull.Value becomes an empty string through its ToString.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
    }
}
