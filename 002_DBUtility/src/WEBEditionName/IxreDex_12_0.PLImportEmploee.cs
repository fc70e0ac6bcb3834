/*
 * Imports employee rows for one database and returns the row count reported by a single
 * transactional batch. Three lookup queries each fill values from the last row they return. An
 * optional comma-separated etypeid string becomes a filter fragment. That fragment and the lookup
 * values are formatted into one main query. For each row the main query returns, a check query
 * decides between two paths. Either three insert statements are appended to one batch, or one
 * column of the row is appended to the caller's fullName.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.IO;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// Top_12_0版本，导入员工
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 导入员工，返回影响行数
        /// </summary>
        public override int PLImportEmploee(string DBName, ref string fullName, string etypeid)
        {
            string strNoDept = string.Empty;
            string dID = "";
            string empID = "";
            // Each lookup loop overwrites its variables on every row, so only the last row counts;
            // an empty result leaves them as "".
            DataTable dtDeptAll = DbHelperSQL.Create(DBName).Query(string.Format(Lookups.LiteralStrings.GetString(2774716))).Tables[0];
            foreach (System.Data.DataRow row in dtDeptAll.Rows)
            {
                dID = row[Lookups.LiteralStrings.GetString(405648)].ToString();
                empID = row[Lookups.LiteralStrings.GetString(229574)].ToString();
            }
            string defaultCode = "";
            string defaultNodeCode = "";
            DataTable dt = DbHelperSQL.Create(DBName).Query(string.Format(Lookups.LiteralStrings.GetString(2775410))).Tables[0];
            foreach (System.Data.DataRow row in dt.Rows)
            {
                defaultCode = row[Lookups.LiteralStrings.GetString(406019)].ToString();
                defaultNodeCode = row[Lookups.LiteralStrings.GetString(229574)].ToString();
            }
            string P_Code = "";
            DataTable ids = DbHelperSQL.Create(DBName).Query(Lookups.LiteralStrings.GetString(406032)).Tables[0];
            foreach (System.Data.DataRow row in ids.Rows)
            {
                P_Code = row[Lookups.LiteralStrings.GetString(406304)].ToString();
            }
            // A null or empty etypeid leaves strNoDept empty, so the main query gets an empty
            // first format argument.
            if (string.IsNullOrEmpty(etypeid) == false)//如果身份信息不为空
            {
                string[] strTmpUnitNode = etypeid.Split(','.ToString().ToCharArray());
                // Only even indexes are read; odd ones are skipped. For "A-1,x,B-2,y", jj=0 gives
                // "A" and jj=2 gives "B".
                for (int jj = 0; jj < strTmpUnitNode.Length; jj = jj + 2)
                {
                    // Each even-indexed element must contain '-'; if it doesn't, IndexOf returns
                    // -1 and Substring throws ArgumentOutOfRangeException.
                    string cc = strTmpUnitNode[jj].Substring(0, strTmpUnitNode[jj].IndexOf('-'));
                    if (cc == Lookups.LiteralStrings.GetString(38968))
                    {
                        strNoDept = strNoDept + string.Format(Lookups.LiteralStrings.GetString(405137), Lookups.IntLookup.GetInt(181848));
                    }
                    else
                    {
                        // The jj==0 template is used only when the first prefix does not match the
                        // literal above; every later prefix uses the second template.
                        if (jj == 0)
                        {
                            strNoDept = strNoDept + string.Format(Lookups.LiteralStrings.GetString(2775774), SqlValue(cc));
                        }
                        else
                        {
                            strNoDept = strNoDept + string.Format(Lookups.LiteralStrings.GetString(2775859), SqlValue(cc));
                        }
                    }
                }
            }
            // Every value except strNoDept passes through SqlValue before being placed into the
            // main query text.
            string strdb = string.Format(Lookups.LiteralStrings.GetString(2775950), new object[] { strNoDept, SqlValue(dID), SqlValue(empID), SqlValue(defaultCode), SqlValue(defaultNodeCode) });
            DataTable dtNoDept = DbHelperSQL.Create(DBName).Query(strdb).Tables[0];
            StringBuilder sqlN = new StringBuilder();
            IEnumerator IenNoDept = dtNoDept.Rows.GetEnumerator();
            while (IenNoDept.MoveNext())
            {
                DataRow drNoDept = ((DataRow)(IenNoDept.Current));
                DbHelperSQL helper = DbHelperSQL.Create(DBName);
                string strCheck = Lookups.LiteralStrings.GetString(408043) + SqlValue(drNoDept[Lookups.LiteralStrings.GetString(229458)]) + Lookups.LiteralStrings.GetString(408158);
                // A row is imported only when the check query returns no rows; otherwise it goes
                // to the fullName path.
                if (helper.Query(strCheck).Tables[0].Rows.Count == 0)
                {
                    // One GUID is shared by all three statements appended for this row, so they
                    // refer to the same new id.
                    string strID = Guid.NewGuid().ToString();
                    string strSep = Lookups.LiteralStrings.GetString(190214);
                    string strDateFormat = Lookups.LiteralStrings.GetString(27576);
                    sqlN.Append(string.Format(string.Concat(new string[] {
                        Lookups.LiteralStrings.GetString(408219),
                        strID,
                        strSep,
                        SqlValue(drNoDept[Lookups.LiteralStrings.GetString(229458)]),
                        strSep,
                        SqlValue(drNoDept[Lookups.LiteralStrings.GetString(229574)]),
                        strSep,
                        SqlValue(drNoDept[Lookups.LiteralStrings.GetString(229778)]),
                        Lookups.LiteralStrings.GetString(408525),
                        SqlValue(drNoDept[Lookups.LiteralStrings.GetString(408540)]),
                        strSep,
                        SqlValue(drNoDept[Lookups.LiteralStrings.GetString(404510)]),
                        strSep,
                        SqlValue(drNoDept[Lookups.LiteralStrings.GetString(408555)]),
                        strSep,
                        SqlValue(drNoDept[Lookups.LiteralStrings.GetString(408576)]),
                        strSep,
                        SqlValue(P_Code),
                        strSep,
                        DateTime.Now.ToString(strDateFormat),
                        Lookups.LiteralStrings.GetString(190322)
                    })));
                    // Each DateTime.Now call reads the clock separately, using the same format
                    // string.
                    sqlN.Append(string.Format(Lookups.LiteralStrings.GetString(408601), SqlValue(P_Code), strID, DateTime.Now.ToString(strDateFormat)));
                    sqlN.Append(string.Format(string.Concat(new string[] {
                        Lookups.LiteralStrings.GetString(409247),
                        strID,
                        Lookups.LiteralStrings.GetString(409709),
                        DateTime.Now.ToString(strDateFormat),
                        Lookups.LiteralStrings.GetString(410015),
                        strID,
                        Lookups.LiteralStrings.GetString(189262)
                    })));
                }
                else
                {
                    // For a DBNull column, ToString gives "", so only the separator is appended;
                    // fullName keeps whatever the caller passed in and grows from there.
                    object name = drNoDept[Lookups.LiteralStrings.GetString(229574)];
                    fullName = fullName + (name == null ? null : name.ToString()) + Lookups.LiteralStrings.GetString(248);
                }
            }
            int iResult = 0;
            // If no row needed importing, nothing is executed and 0 is returned.
            if (string.IsNullOrEmpty(sqlN.ToString()) == false)
            {
                // All appended statements run in one ExecuteSqlTran call, and its return value is
                // passed back to the caller.
                iResult = DbHelperSQL.Create(DBName).ExecuteSqlTran(sqlN.ToString());
            }
            return iResult;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null returns null, which string.Format and Concat treat as empty.
        /// </summary>
        private static string SqlValue(object value)
        {
            if (value == null)
            {
                return null;
            }
            return value.ToString().Replace("'", "''");
        }
    }
}
