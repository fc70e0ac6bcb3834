/*
 * Builds SQL Server text for customer records by joining fragments from SqlServerHelper with
 * caller values, then runs it on the connection that DBUtilityHelper.DefConn picks for DBName.
 * GetCustomersInfo turns optional filters into one where-fragment, counts the matching rows, then
 * fetches one page. SaveLatLong, GetAddressResolution and UpdateResolutionAddress write
 * coordinates and a timestamp for a type ID. Free text goes through EscapeSql, IDs through
 * ToSqlInteger and dates through ToSqlDate before being placed into the SQL text.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 数据库访问类:最前线（自定义全局搜索最前线）
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 分页查询客户信息
        /// </summary>
        public override DataTable GetCustomersInfo(int page, int pagesize, ref int count, string typeid, string leveal, string begindate, string enddate, string fullname, string tel, string address, string lodeid, string btypeclass, string levelid, string bfbegindate, string bfenddate, string beginVisitOfMonth, string endVisitOfMonth, string areaID, string etypeID, string DBName)
        {
            // Every fragment starts with " and ", so an empty string means no filtering; the whole
            // string is placed into the {0} slot of both query templates.
            string sqlwhere = "";
            // Calling Trim on a null argument throws, so callers must pass an empty string, not
            // null, for any filter they want to leave out.
            if (fullname.Trim().Length != 0)
            {
                sqlwhere += " and T.WorlkName like '%" + EscapeSql(fullname) + "%' ";
            }
            // Each bound is written only when its own date is non-empty, so either the begin or
            // the end date may be given alone.
            if (begindate.Trim().Length != 0 || enddate.Trim().Length != 0)
            {
                // The six parts are the existing fragment, the lower operator, its date literal,
                // the upper operator, its date literal and a trailing space; a missing bound
                // leaves its two slots empty.
                string[] strArrcustomers = new string[6];
                strArrcustomers[0] = sqlwhere;
                strArrcustomers[1] = begindate.Trim().Length != 0 ? " and T.DateCreated>=" : "";
                strArrcustomers[2] = begindate.Trim().Length != 0 ? ToSqlDate(begindate) : "";
                strArrcustomers[3] = enddate.Trim().Length != 0 ? " and T.DateCreated<=" : "";
                strArrcustomers[4] = enddate.Trim().Length != 0 ? ToSqlDate(enddate) : "";
                strArrcustomers[5] = " ";
                sqlwhere = string.Concat(strArrcustomers);
            }
            // Same rule as the creation-date range: each next-visit bound is written only when
            // its own date is non-empty.
            if (bfbegindate.Trim().Length != 0 || bfenddate.Trim().Length != 0)
            {
                string[] strArrcustomers = new string[6];
                strArrcustomers[0] = sqlwhere;
                strArrcustomers[1] = bfbegindate.Trim().Length != 0 ? " and T.NxtVisitDate>=" : "";
                strArrcustomers[2] = bfbegindate.Trim().Length != 0 ? ToSqlDate(bfbegindate) : "";
                strArrcustomers[3] = bfenddate.Trim().Length != 0 ? " and T.NxtVisitDate<=" : "";
                strArrcustomers[4] = bfenddate.Trim().Length != 0 ? ToSqlDate(bfenddate) : "";
                strArrcustomers[5] = " ";
                sqlwhere = string.Concat(strArrcustomers);
            }

            if (tel.Trim().Length != 0)
            {
                sqlwhere += " and T.WorkTel like'%" + EscapeSql(tel) + "%' ";
            }
            if (address.Trim().Length != 0)
            {
                sqlwhere += " and T.Address like '%" + EscapeSql(address) + "%' ";
            }
            if (lodeid.Trim().Length != 0)
            {
                // ToSqlInteger throws on text that is not a whole number, so a bad ID stops the
                // query instead of being embedded.
                sqlwhere += " and T.LodeID = " + ToSqlInteger(lodeid) + "";
            }
            if (btypeclass.Trim().Length != 0)
            {
                sqlwhere += " and T.BTypeClass='" + EscapeSql(btypeclass) + "'";
            }
            if (levelid.Trim().Length != 0)
            {
                sqlwhere += " and T.BTypeLevel='" + EscapeSql(levelid) + "'";
            }
            if (typeid.Trim().Length != 0)
            {
                sqlwhere += "  and BTypeID=" + ToSqlInteger(typeid) + "";
            }
            if (beginVisitOfMonth.Trim().Length != 0)
            {
                // Unlike the ID filters, a value that fails IsInteger is skipped without an error,
                // and the raw string is appended only after that check.
                if (DTEngine.StrHelper.IsInteger(beginVisitOfMonth))
                {
                    sqlwhere += "  and VisitOfMonth>=" + beginVisitOfMonth + "";
                }
            }
            if (endVisitOfMonth.Trim().Length != 0)
            {
                if (DTEngine.StrHelper.IsInteger(endVisitOfMonth))
                {
                    sqlwhere += "  and VisitOfMonth<=" + endVisitOfMonth + "";
                }
            }

            if (areaID.Trim().Length > 0)
            {
                // The B and E prefixes are table aliases that the SqlDraviDex templates must
                // define.
                sqlwhere += "  and B.AreaType=" + ToSqlInteger(areaID) + "";
            }
            if (etypeID.Trim().Length > 0)
            {
                sqlwhere += "  and E.ID=" + ToSqlInteger(etypeID) + "";
            }
            // The count query uses the same filter as the page query, so count matches the full
            // result set before paging.
            string sqlStrSelect = string.Format(SqlServerHelper.SqlDraviDex, sqlwhere);
            // The (Int32) cast throws if the scalar is null or not an int.
            count = (Int32)SqlServerHelper.ExecuteScalar(DBUtilityHelper.DefConn(DBName), sqlStrSelect);
            StringBuilder sb = new StringBuilder();
            // Bounds are page+1 and page+pagesize, so page acts as a row offset: page 20 with
            // pagesize 10 gives 21 and 30.
            sb.AppendFormat(SqlServerHelper.SqlDraviDex2, sqlwhere, (page + 1), (page + pagesize));
            return DBUtilityHelper.ExeWhereConvertDataTable(DBUtilityHelper.ExeSelectCostomersNotOrder(sb), DBName);
        }

        /// <summary>
        /// 保存经纬度
        /// </summary>
        public override int SaveLatLong(string Lat, string Long, string typeid, string DBName)
        {
            // Nine parts alternate template pieces with values: escaped longitude, escaped
            // latitude, the current time and the escaped type ID, in the order the update template
            // expects.
            string[] strArrcustomers = new string[9];
            strArrcustomers[0] = SqlServerHelper.SqlUpdateBtype;
            strArrcustomers[1] = EscapeSql(Long);
            strArrcustomers[2] = SqlServerHelper.SqlUpdateBtype2;
            strArrcustomers[3] = EscapeSql(Lat);
            strArrcustomers[4] = SqlServerHelper.SqlUpdateBtype3;
            // The timestamp is the local current time, formatted with a pattern string taken from
            // the Lookups table.
            strArrcustomers[5] = System.DateTime.Now.ToString(Lookups.LiteralStrings.GetString(27576));
            strArrcustomers[6] = SqlServerHelper.SqlUpdateBtype4;
            strArrcustomers[7] = EscapeSql(typeid);
            strArrcustomers[8] = SqlServerHelper.SqlUpdateBtype5;
            string sqlStr = string.Concat(strArrcustomers);
            int result = SqlServerHelper.ExecuteNonQuery(DBUtilityHelper.DefConn(DBName), sqlStr);
            // Zero rows updated is taken to mean no location row exists for this type ID, so one
            // is inserted. The return value is the row count from whichever statement ran last.
            if (result == 0)
            {
                string[] strArrcustomers2 = new string[9];
                strArrcustomers2[0] = SqlServerHelper.SqlInsertBtypeLocation;
                strArrcustomers2[1] = EscapeSql(typeid);
                strArrcustomers2[2] = SqlServerHelper.SqlInsertBtypeLocation2;
                strArrcustomers2[3] = EscapeSql(Long);
                strArrcustomers2[4] = SqlServerHelper.SqlInsertBtypeLocation3;
                strArrcustomers2[5] = EscapeSql(Lat);
                strArrcustomers2[6] = SqlServerHelper.SqlInsertBtypeLocation4;
                strArrcustomers2[7] = System.DateTime.Now.ToString(Lookups.LiteralStrings.GetString(27576));
                strArrcustomers2[8] = SqlServerHelper.SqlInsertBtypeLocation5;
                sqlStr = string.Concat(strArrcustomers2);
                result = SqlServerHelper.ExecuteNonQuery(DBUtilityHelper.DefConn(DBName), sqlStr);
            }
            return result;
        }
        /// <summary>
        /// 获取徐州客户列表
        /// </summary>
        public override DataTable GetWLTCustomersTreeList(string DBName, string TypeID)
        {
            StringBuilder strSql = new StringBuilder();
            // TypeID must not be null. When it is empty, the first template gets fixed arguments
            // with a name filter; otherwise the escaped ID fills the second template.
            if (TypeID.Length == 0)
            {
                strSql.AppendFormat(SqlServerHelper.SqlGetCustomersTreeListRALMEVEL, "0199", " AND E.Name='徐州'");
            }
            else
            {
                strSql.AppendFormat(SqlServerHelper.SqlGetCustomersTreeListRALMEVEL2, EscapeSql(TypeID));
            }
            return DBUtilityHelper.ExeWhereConvertDataTable(DBUtilityHelper.ExeSelectCostomersNotOrder(strSql), DBName);
        }


        /// <summary>
        /// 保存地址解析结果
        /// </summary>
        /// <returns>受影响的行数</returns>
        public override int GetAddressResolution(string btypeid, string Longitude, string Latitude, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The statement is the fixed SqlAddressResolution prefix followed by the joined parts,
            // in the order type ID, longitude, latitude, time.
            strSql.Append(SqlServerHelper.SqlAddressResolution);

            string[] strArrcustomers = new string[9];
            strArrcustomers[0] = SqlServerHelper.SqlAddressResolution2;
            strArrcustomers[1] = EscapeSql(btypeid);
            strArrcustomers[2] = SqlServerHelper.SqlAddressResolution3;
            strArrcustomers[3] = EscapeSql(Longitude);
            strArrcustomers[4] = SqlServerHelper.SqlAddressResolution4;
            strArrcustomers[5] = EscapeSql(Latitude);
            strArrcustomers[6] = SqlServerHelper.SqlAddressResolution5;
            strArrcustomers[7] = System.DateTime.Now.ToString(Lookups.LiteralStrings.GetString(27576));
            strArrcustomers[8] = SqlServerHelper.SqlAddressResolution6;
            strSql.Append(string.Concat(strArrcustomers));
            return SqlServerHelper.ExecuteNonQuery(DBUtilityHelper.DefConn(DBName), strSql.ToString());
        }
        /// <summary>
        /// 更新之前地址解析保存
        /// </summary>
        /// <returns>受影响的行数</returns>
        public override int UpdateResolutionAddress(string btypeid, string Longitude, string Latitude, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Here latitude comes before longitude and the type ID comes last, the opposite of
            // GetAddressResolution, so the template pieces must keep this slot order.
            string[] strArrcustomers = new string[9];
            strArrcustomers[0] = SqlServerHelper.SqlUPDATEBtypeLocation2;
            strArrcustomers[1] = EscapeSql(Latitude);
            strArrcustomers[2] = SqlServerHelper.SqlUPDATEBtypeLocation3;
            strArrcustomers[3] = EscapeSql(Longitude);
            strArrcustomers[4] = SqlServerHelper.SqlUPDATEBtypeLocation4;
            strArrcustomers[5] = System.DateTime.Now.ToString(Lookups.LiteralStrings.GetString(27576));
            strArrcustomers[6] = SqlServerHelper.SqlUPDATEBtypeLocation5;
            strArrcustomers[7] = EscapeSql(btypeid);
            strArrcustomers[8] = SqlServerHelper.SqlUPDATEBtypeLocation6;
            strSql.Append(string.Concat(strArrcustomers));
            return SqlServerHelper.ExecuteNonQuery(DBUtilityHelper.DefConn(DBName), strSql.ToString());
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its SQL string literal. Null is
            // returned unchanged, and C# concatenation treats null as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将整数参数转换为SQL整数常量
        /// </summary>
        private static string ToSqlInteger(string value)
        {
            // NumberStyles.Integer accepts surrounding whitespace and a sign. Rendering the parsed
            // long again means only digits and an optional minus reach SQL: " 007" becomes "7".
            // Text outside the long range throws.
            long number = long.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
            return number.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 将日期参数（可带单引号）转换为SQL日期常量
        /// </summary>
        private static string ToSqlDate(string value)
        {
            string text = value.Trim();
            // One pair of surrounding single quotes is removed, so quoted and unquoted input give
            // the same result.
            if (text.Length >= 2 && text.StartsWith("'") && text.EndsWith("'"))
            {
                text = text.Substring(1, text.Length - 2).Trim();
            }
            // Parsing uses the current thread culture, so day and month order depends on the
            // server's settings; text that cannot be parsed throws.
            DateTime date = DateTime.Parse(text, CultureInfo.CurrentCulture);
            // The output is a quoted ISO 8601 form with a T separator and milliseconds, which SQL
            // Server reads the same way whatever its language or date-format settings.
            return "'" + date.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
        }
    }
}
