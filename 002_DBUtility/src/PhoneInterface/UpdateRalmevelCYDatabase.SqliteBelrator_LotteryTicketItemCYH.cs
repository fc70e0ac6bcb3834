/*
 * Reads rows from the database named by DbName and returns them as DataTable objects. Each method
 * loads its SQL text by numeric id from the XML store under ServerPath, or in two places from the
 * string table, and may splice a caller value into it with string.Format before running it. The XW
 * methods share one pattern: a null or empty XW is replaced by a default fragment that differs per
 * method; otherwise XW is wrapped by entry 204 together with entry 176, and the result fills the
 * query's placeholder. The methods keep no state between calls and can be called in any order.
 * Only the print-style lookup runs statements before its read.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;


namespace DBUtility.PhoneInterface
{
    public partial class UpdateRalmevelCYDatabase
    {


        #region 物流家派车记录数据更新

        #region 查询派车记录
        /// <summary>
        ///查询派车记录
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_LotteryTicketItemCYH(string DbName, string XW)
        {
            // The statement text comes from the string table instead of the XML store and runs as
            // stored, with no placeholder filled. Only the first table of the returned set is
            // handed back, as in the other DBHelper reads here.
            string sql = Support.StringTable.GetString(8876556);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 查询物流签收信息表
        /// <summary>
        ///查询物流签收信息表
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_SealCYH(string DbName)
        {
            // There is no filter argument, so every call sends the same entry 182 text to the
            // chosen database.
            string sql = XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 182);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 供应商、客户往来账数据表
        /// <summary>
        ///供应商、客户往来账数据表
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_MyCustomerNetworkCYH(string DbName, string XW)
        {
            // A null or empty XW becomes the default fragment in entry 174. Otherwise entry 204 is
            // used as a format, with XW as its first argument and entry 176 as its second. For XW
            // = "7", the fragment is entry 204 with "7" and entry 176 substituted.
            XW = string.IsNullOrEmpty(XW) ? XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 174) : string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 204), XW, XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 176));
            // The fragment built above fills the placeholder of entry 183, so the query always
            // gets a condition: either the default or the wrapped caller value.
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 183), XW);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 备忘分类表
        /// <summary>
        ///备忘分类表
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_MemoTypeCYH(string DbName, string XW)
        {
            // Like the next four methods, this runs a single numbered entry (184 here) without
            // formatting, so the result depends only on DbName.
            string sql = XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 184);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 团队备忘录表
        /// <summary>
        ///团队备忘录表
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_WorkBenchTeamCYH(string DbName, string XW)
        {
            string sql = XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 185);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 团队备忘录发布功能模块表
        /// <summary>
        ///团队备忘录发布功能模块表
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_WorkBenchTeamModuleCYH(string DbName, string XW)
        {
            string sql = XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 186);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 团队备忘录发布用户单点表
        /// <summary>
        ///团队备忘录发布用户单点表
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_WorkBenchTeamUserCYH(string DbName, string XW)
        {
            string sql = XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 187);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 物流模块隐藏配置主表
        /// <summary>
        ///物流模块隐藏配置主表
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_ModuleHideConfigMainCYH(string DbName, string XW)
        {
            string sql = XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 188);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 物流模块隐藏配置具体表
        /// <summary>
        ///物流模块隐藏配置具体表
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_ModuleHideConfigDetailCYH(string DbName, string XW)
        {
            XW = "";
            // Entry 189 is treated as a format string, and XW is its only argument.
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 189),XW);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        //2015-5-3 物流相关 

        //用户经纬度
        public static DataTable GetBelratorLatitudeCYList(string DbName, string strWhere)
        {
            // A null or empty strWhere is left unchanged, so the placeholder in entry 191 receives
            // an empty string. A non-empty one is first wrapped by entry 190 together with entry
            // 7386.
            if (string.IsNullOrEmpty(strWhere) == false)
            {
                strWhere = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 190), strWhere, XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 7386));
            }
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 191), strWhere);
            // This read goes through DbHelperSQLite, using a connection string that SqliteHelper
            // builds from DbName. GetDataTable returns the table directly rather than a DataSet.
            return new DbHelperSQLite(new SqliteHelper().sqliteConnectionString(DbName)).GetDataTable(CommandType.Text, sql);
        }

        //2015-5-17  物流_用户打印字段
        public static DataTable GetBelrator_BillUserFieldCYList(string DbName, string strWhere)
        {
            if (string.IsNullOrEmpty(strWhere) == false)
            {
                // This uses the same wrapping as the coordinate list: entry 190 combines a
                // non-empty strWhere with entry 7386 before the result is placed into entry 192.
                strWhere = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 190), strWhere, XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 7386));
            }
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 192), strWhere);
            // This is also read through DbHelperSQLite rather than DBHelper, so the connection is
            // opened the same way as the coordinate list's.
            return new DbHelperSQLite(new SqliteHelper().sqliteConnectionString(DbName)).GetDataTable(CommandType.Text, sql);
        }

        //2015-8-3 物流_预约_打印样式表
        public static DataTable GetBelrator_BluetoothPrintStyleCYList(string DbName, string strWhere)
        {
            // The two statements below share this one helper. The final read opens its own
            // DBHelper on the same DbName.
            var sbSql = new StringBuilder();
            var dbSqlite = new DBHelper(DbName);
            
            // The first statement is built from entries 193 to 197, then 194 again, a string-table
            // entry and 196 again. The pieces are joined with no separators, so each piece has to
            // carry its own spacing.
            sbSql.Append(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 193));
            sbSql.Append(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 194));
            sbSql.Append(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 195));
            sbSql.Append(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 196));
            sbSql.Append(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 197));
            sbSql.Append(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 194));
            sbSql.Append(Support.StringTable.GetString(8880084));
            sbSql.Append(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 196));
            // ExecuteSql runs the assembled statement immediately, before the second statement and
            // before the read.
            var query = dbSqlite.ExecuteSql(sbSql.ToString());

            // A new builder is needed because the old one still holds the first statement;
            // appending to it would send that text again.
            sbSql = new StringBuilder();
            sbSql.Append(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 198));
            sbSql.Append(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 199));
            // The second statement is entries 198 and 199 joined. It runs on the same helper,
            // after the first statement.
            var sync = dbSqlite.ExecuteSql(sbSql.ToString());

            // strWhere is placed into entry 200 only after both statements have run. It goes in
            // without the entry 190 wrapping or an empty check, so an empty strWhere fills the
            // placeholder with an empty string.
            var sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 200), strWhere);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        //2015-7-17  物流_预约_团队_打印样式表
        public static DataTable GetBelrator_BluetoothPrintTeamCYList(string DbName, string strWhere)
        {
            // strWhere goes straight into entry 201, without the entry 190 wrapping used by the
            // coordinate and print-field lists.
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 201), strWhere);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        //2015-8-3  物流_预约_团队_打印样式关系表
        public static DataTable GetBelrator_BluetoothPrintTeamOfStyleCYList(string DbName, string strWhere)
        {
            // Entry 202 runs as stored, with no placeholder filled, and so does entry 203 in the
            // next method.
            string sql = XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 202);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        //2015-7-17  物流_预约_团队_用户关系表
        public static DataTable GetBelrator_BluetoothPrintTeamOfUserCYList(string DbName, string strWhere)
        {
            string sql = XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 203);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #region 物流日结单主表
        /// <summary>
        ///日结单数据
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_DailyStyleCYH(string DbName, string XW)
        {
            // This follows the same filter pattern as the account query above, with entry 175 as
            // the default. For an empty XW, entry 205 receives entry 175; for XW = "12", it
            // receives entry 204 formatted with "12" and entry 176.
            XW = string.IsNullOrEmpty(XW) ? XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 175) : string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 204), XW, XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 176));
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 205), XW);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 物流日结单自定义字段
        /// <summary>
        ///日结单自定义字段数据
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_DailyStyleFieldCYH(string DbName, string XW)
        {
            // Entry 140 is the default here and in the next method. The two differ only in the
            // target query: 206 here, 207 below.
            XW = string.IsNullOrEmpty(XW) ? XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 140) : string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 204), XW, XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 176));
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 206), XW);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 物流日结单人员/提卡明细表
        /// <summary>
        ///日结单人员/提卡明细数据
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_DailyStyleOfUserCYH(string DbName, string XW)
        {
            // This matches the previous method step for step, so a change to entry 140 or 204
            // alters both results.
            XW = string.IsNullOrEmpty(XW) ? XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 140) : string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 204), XW, XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 176));
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 207), XW);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }

        #endregion

        #region 物流抢单派单账户信息表
        /// <summary>
        /// 物流抢单派单账户信息表
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_GraspPayAccountInfoCYH(string DbName, string XW)
        {
            // The default fragment comes from entry 177. A non-empty XW is wrapped through entries
            // 204 and 176 in the same way before it fills entry 208.
            XW = string.IsNullOrEmpty(XW) ? XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 177) : string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 204), XW, XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 176));
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 208), XW);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }
        #endregion

        #region 物流抢单派单账户操作类型
        /// <summary>
        /// 物流抢单派单账户类型
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_GraspPayAccountOfSTypeCYH(string DbName, string XW)
        {
            // Entry 30074 is the default for this query and the following log query, which differ
            // only in the target entry: 209 here, 210 below.
            XW = string.IsNullOrEmpty(XW) ? XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 30074) : string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 204), XW, XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 176));
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 209), XW);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }
        #endregion

        #region 物流抢单派单账户操作日志
        /// <summary>
        /// 物流抢单派单账户操作日志
        /// </summary>
        /// <returns></returns>
        public static DataTable SqliteBelrator_GraspPayAccountOfUserCYH(string DbName, string XW)
        {
            // This works like the type query but fills entry 210. Entry 204 shapes every non-empty
            // XW in this class, so changing it affects all the filtered XW methods at once.
            XW = string.IsNullOrEmpty(XW) ? XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 30074) : string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 204), XW, XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 176));
            string sql = string.Format(XmlServers.WlsSqliteRead.XML_Read(FileSystes.ServersPath.ServerPath, 210), XW);
            return new DBHelper(DbName).Query(sql).Tables[0];
        }
        #endregion

        #endregion


    }
}
