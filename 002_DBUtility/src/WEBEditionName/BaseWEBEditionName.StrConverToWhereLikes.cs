/*
 * Builds SQL WHERE fragments from semicolon-separated search text and runs queries against a
 * database chosen by name through DbHelperSQL. The two StrConverToWhereLike(s) methods either join
 * one LIKE clause per non-empty segment or emit a single equality clause, doubling single quotes
 * in each value through QuoteSqlText. Login, GetDataTable and SaveData each create a fresh
 * DbHelperSQL per call and share no instance state.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Model;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    public abstract partial class BaseWEBEditionName
    {
        protected BaseWEBEditionName()
        {

        }
        /// <summary>
        /// Static, so one value is shared by every instance and subclass; nothing in this class
        /// reads it.
        /// </summary>
        public static string address = "";

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Shorthand that fixes the joining keyword to "and".
        /// </summary>
        public string StrConverToWhereLikes(Boolean isLike, String columnName, String str)
        {
            return StrConverToWhereLikes(isLike, "and", columnName, str);
        }

        public string StrConverToWhereLikes(Boolean isLike, String type, String columnName, String str)
        {
            String strWhere = "";
            // Null or empty input yields an empty string, so callers can append the result without
            // checks.
            if (Common.GetInstance().StrNotIsEmptyORNull(str))
            {
                if (isLike == true)
                {
                    // Empty segments are skipped, so "ab;;c" gives two clauses: " and Name like
                    // '%ab%' and Name like '%c%'", which is then passed through str_clearFirstChar
                    // with "and" and then ";".
                    String[] strs = str.Split(';');
                    strWhere = "";
                    foreach (String s in strs)
                    {
                        if (Common.GetInstance().StrNotIsEmptyORNull(s))
                        {
                            String[] strValues = { strWhere, " ", type, " ", columnName, " like '%", QuoteSqlText(s), "%'" };
                            strWhere = String.Concat(strValues);
                        }
                    }
                    strWhere = Common.GetInstance().str_clearFirstChar(strWhere, "and");
                    strWhere = Common.GetInstance().str_clearFirstChar(strWhere, ";");
                }
                else
                {
                    // Equality path: the value goes through Version.Xml_UTF8Encode before quoting,
                    // and the leading type keyword is kept, so the result starts with e.g. "and
                    // Name ='".
                    String[] strValues = { type, " ", columnName, " ='", QuoteSqlText(DBUtility.WEBEditionName.Version.GetInstance().Xml_UTF8Encode(str, false, "string")), "'" };
                    strWhere = String.Concat(strValues);
                }
            }
            return strWhere;
        }

        public String StrConverToWhereLike(Boolean isLike, String type, String columnName, String str)
        {
            String returnStr = "";
            if (Common.GetInstance().StrIsEmptyORNull(str) == false)
            {
                if (isLike == true)
                {
                    String strWhere = "";
                    String[] strs = str.Split(';');
                    // type is dereferenced here, so a null type throws when isLike is true and str
                    // is non-empty.
                    if (type.Equals("and"))
                    {
                        foreach (String s in strs)
                        {
                            if (Common.GetInstance().StrNotIsEmptyORNull(s))
                            {
                                String[] strValues = { strWhere, " ", type, " ", columnName, " LIKE '%", QuoteSqlText(s), "%'" };
                                strWhere = String.Concat(strValues);
                            }
                        }
                        returnStr = Common.GetInstance().str_clearFirstChar(strWhere, "and");
                        returnStr = Common.GetInstance().str_clearFirstChar(returnStr, ";");
                    }
                    else if (type.Equals("or"))
                    {
                        foreach (String s in strs)
                        {
                            if (Common.GetInstance().StrNotIsEmptyORNull(s))
                            {
                                // The segment is wrapped in semicolons, so "ab" matches only
                                // column text containing ";ab;", i.e. a whole entry in a
                                // semicolon-delimited list.
                                String[] strValues = { strWhere, " ", type, " ", columnName, " LIKE '%;", QuoteSqlText(s), ";%'" };
                                strWhere = String.Concat(strValues);
                            }
                        }
                        // Only the "or" prefix is passed to str_clearFirstChar here; no ";" pass
                        // follows.
                        returnStr = Common.GetInstance().str_clearFirstChar(strWhere, "or");
                    }
                    else
                    {
                        // Any other keyword builds the same lowercase LIKE clauses, but the result
                        // is still passed through str_clearFirstChar with "and" and ";", not with
                        // the given type.
                        foreach (String s in strs)
                        {
                            if (Common.GetInstance().StrNotIsEmptyORNull(s))
                            {
                                String[] strValues = { strWhere, " ", type, " ", columnName, " like '%", QuoteSqlText(s), "%'" };
                                strWhere = String.Concat(strValues);
                            }
                        }
                        returnStr = Common.GetInstance().str_clearFirstChar(strWhere, "and");
                        returnStr = Common.GetInstance().str_clearFirstChar(returnStr, ";");
                    }
                }
                else
                {
                    // Line breaks in str go through StrConvenrEnterForSpace before quoting; the
                    // type keyword stays at the front.
                    String[] strValues = { type, " ", columnName, "='", QuoteSqlText(Common.GetInstance().StrConvenrEnterForSpace(str)), "'" };
                    returnStr = String.Concat(strValues);
                }
            }
            return returnStr;
        }

        public DataTable Login(string username, string password, string DBname)
        {
            // Blank username or database name returns an empty table without querying; a null
            // username or DBname throws on Trim, while a null password is treated as "".
            if (username.Trim().Length == 0 || DBname.Trim().Length == 0)
            {
                return new DataTable();
            }
            else
            {
                DbHelperSQL dbHesql = new DbHelperSQL(DBname);
                String[] Cmd = { "select * from Users where UserName='", username.Replace("'", "''"), "' and password='", (password ?? "").Replace("'", "''"), "'" };
                // Only the first result set of the query is returned.
                return dbHesql.Query(String.Concat(Cmd)).Tables[0];
            }
        }
        public System.Data.DataTable GetDataTable(string sqlStr, string DBname)
        {
            DbHelperSQL dbHesql = new DbHelperSQL(DBname);
            return dbHesql.Query(sqlStr).Tables[0];
        }
        public bool SaveData(string sqlStr, string DBname)
        {
            DbHelperSQL dbHesql = new DbHelperSQL(DBname);
            // Returns true only when DbHelperSQL.SaveData reports a positive count; zero or
            // negative gives false.
            return dbHesql.SaveData(sqlStr) > 0 ? true : false;
        }
    }
}
