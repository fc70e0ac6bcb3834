/*
 * Builds MySQL statements for the phone interface's visit-sales report, visit customer data,
 * department paging and customer detail lookups, runs them through DBHelper or CommonEasyDBBLL,
 * and returns the results as DataTables. Every caller-supplied value passes through
 * EscapeSqlValueMySql before being concatenated into the SQL text, and every query targets the
 * database name returned by QueryPowerInfo.RebuildDBNameReport. GetBaiFangCusinfo is the only
 * method here that runs several statements in order, under a lock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Assembles one SQL string from two sections, each ending with the same Btypeid, BeginDate
        /// and EndDate values, and runs it as a single query into a fresh DataTable.
        /// </summary>
        public override DataTable GetBaiFangSaleReport(string DbName, string Btypeid, string BeginDate, string EndDate)
        {
            StringBuilder sqlStr = new StringBuilder();
            DataTable dt = new DataTable();
            sqlStr.Append(StringTable.GetString(6978972));
            sqlStr.Append(StringTable.GetString(4273427));
            sqlStr.Append(StringTable.GetString(4273611));
            sqlStr.Append(StringTable.GetString(4273797));
            sqlStr.Append(StringTable.GetString(4273836));
            sqlStr.Append(StringTable.GetString(4273931));
            sqlStr.Append(StringTable.GetString(4274085));
            sqlStr.Append(StringTable.GetString(4274152));
            sqlStr.Append(StringTable.GetString(4274175));
            sqlStr.Append(StringTable.GetString(4274329));
            // strSql1 refers to the same StringBuilder as sqlStr, so appending to it extends the
            // full statement rather than a separate copy.
            StringBuilder strSql1 = sqlStr;

            // Each escaped value sits between fixed text fragments, in the order Btypeid,
            // BeginDate, EndDate; a null value comes back as null from the escape helper, and
            // string.Concat treats it as empty text.
            string[] tmpSql1Col = { StringTable.GetString(4274547), EscapeSqlValueMySql(Btypeid), StringTable.GetString(4274588), EscapeSqlValueMySql(BeginDate), StringTable.GetString(4274627), EscapeSqlValueMySql(EndDate), StringTable.GetString(7386) };
            strSql1.Append(string.Concat(tmpSql1Col));

            sqlStr.Append(StringTable.GetString(4274666));
            sqlStr.Append(StringTable.GetString(4274882));
            sqlStr.Append(StringTable.GetString(4274957));
            sqlStr.Append(StringTable.GetString(4274986));
            sqlStr.Append(StringTable.GetString(4275248));
            sqlStr.Append(StringTable.GetString(4275375));
            sqlStr.Append(StringTable.GetString(4273836));
            sqlStr.Append(StringTable.GetString(4275410));
            sqlStr.Append(StringTable.GetString(4275544));
            sqlStr.Append(StringTable.GetString(4275613));
            sqlStr.Append(StringTable.GetString(4275638));
            sqlStr.Append(StringTable.GetString(4275751));
            // strSql2 is again an alias of sqlStr, so the second section's values land directly
            // after its fixed text.
            StringBuilder strSql2 = sqlStr;

            string[] tmpSql2Col = { StringTable.GetString(4275887), EscapeSqlValueMySql(Btypeid), StringTable.GetString(4274588), EscapeSqlValueMySql(BeginDate), StringTable.GetString(4274627), EscapeSqlValueMySql(EndDate), StringTable.GetString(7386) };
            strSql2.Append(string.Concat(tmpSql2Col));

            sqlStr.Append(StringTable.GetString(4275924));
            sqlStr.Append(StringTable.GetString(4276096));
            return DBHelper.SelectDataTable(QueryPowerInfo.RebuildDBNameReport(DbName), sqlStr.ToString(), dt);
        }

        public override DataTable GetBaiFangCusinfo(string DbName, string Btypeid)
        {
            // Holding the lock for the whole body keeps one call's sequence of scalar query,
            // optional statement, main batch, select and closing statement from interleaving with
            // another call that uses the same lock object.
            lock (BaiFangCusinfoLock)
            {
            StringBuilder sqlStr = new StringBuilder();
            DataTable dt = new DataTable();
            StringBuilder sqlExitsWhere = new StringBuilder();
            string sql = StringTable.GetString(4276203);
            // Convert.ToString turns a null or DBNull scalar into an empty string, so the
            // comparison below never sees null.
            string switchStr = Convert.ToString(DBHelper.ExecuteScalar(QueryPowerInfo.RebuildDBNameReport(DbName), sql, IntConstants.GetInt(300220)));
            // The extra statement runs only when the scalar result equals this fixed string;
            // otherwise the method goes straight to the main batch.
            if (switchStr == StringTable.GetString(913))
            {
                sqlExitsWhere = new StringBuilder();
                DBHelper.Execute(QueryPowerInfo.RebuildDBNameReport(DbName), sqlExitsWhere.Append(StringTable.GetString(4276298)).ToString());
            }

            sqlStr.Append(StringTable.GetString(4276329));
            sqlStr.Append(StringTable.GetString(6979270));
            sqlStr.Append(StringTable.GetString(4276845));
            sqlStr.Append(StringTable.GetString(6979506));
            sqlStr.Append(StringTable.GetString(6979738));
            sqlStr.Append(StringTable.GetString(6979807));
            sqlStr.Append(StringTable.GetString(6979945));
            sqlStr.Append(StringTable.GetString(4277784));
            sqlStr.Append(StringTable.GetString(4277877));
            sqlStr.Append(StringTable.GetString(4278049));
            sqlStr.Append(StringTable.GetString(4278154));
            sqlStr.Append(StringTable.GetString(4278380));
            sqlStr.Append(StringTable.GetString(4278672));
            DBHelper.Execute(QueryPowerInfo.RebuildDBNameReport(DbName), sqlStr.ToString());

            // Only this select depends on Btypeid; its first result set becomes the returned
            // table.
            string cusSql = string.Concat(StringTable.GetString(4278733), EscapeSqlValueMySql(Btypeid), StringTable.GetString(7386));
            dt = DBHelper.ExecuteDataSet(QueryPowerInfo.RebuildDBNameReport(DbName), cusSql).Tables[0];

            // This statement runs after the rows are read, so it has no effect on dt.
            string afterSql = StringTable.GetString(4278804);
            DBHelper.Execute(QueryPowerInfo.RebuildDBNameReport(DbName), afterSql);
            return dt;
            }
        }

        /// <summary>
        /// Both escaped Parid values go into one query, and paging is delegated to
        /// GetPageDataWithReport with IsSale set to false and the given page size and index.
        /// </summary>
        public override DataTable GetDepartmentList(string DBName, string loginid, string Parid, ref int count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();
            string departmentStr = string.Concat(new string[] { StringTable.GetString(4282667), EscapeSqlValueMySql(Parid), StringTable.GetString(4280426), EscapeSqlValueMySql(Parid), StringTable.GetString(4282823) });
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("IsSale", false);
            dic.Add("PageIndex", pageIndex);
            dic.Add("PageSize", pageSize);
            dt = CommonEasyDBBLL.GetPageDataWithReport(QueryPowerInfo.RebuildDBNameReport(DBName), departmentStr, dt, dic);
            return dt;
        }

        public override DataTable GetSTypeList(PBSGetObject UPback, ref int count, int pageSize, int pageIndex)
        {
            // Returns DataTableHolder.Empty without running any query, whatever arguments are
            // passed.
            return DataTableHolder.Empty;
        }

        public override DataTable GetBTypeDetailInfo(string DbName, string BTypeID, string LoginID)
        {
            // The escaped BTypeID sits between two fixed fragments, and the first result set is
            // returned.
            string strSqlBtype = StringTable.GetString(6982678) + EscapeSqlValueMySql(BTypeID) + StringTable.GetString(1928);
            return DBHelper.ExecuteDataSet(QueryPowerInfo.RebuildDBNameReport(DbName), strSqlBtype).Tables[0];
        }

        /// <summary>
        /// Doubles backslashes, then single quotes, so O'Brien\x becomes O''Brien\\x; null input
        /// returns null.
        /// </summary>
        private static string EscapeSqlValueMySql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
