/*
 * Extends the inherited terminal data layer. The fill method checks the terminal list for
 * particular entries and may stop early after a scan check. For one type id it writes ticket
 * template tables through CZWriteIni_New, then hands off to
 * T136_PriceType_BasicInfoData_FillSqlite. Two query methods run SQL text looked up from the
 * string table against the named database and return one table of the result. InsertPtype resets
 * the shared insertPtype hashtable before calling O22OPtype.
 */
using Support;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;


namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// Terminal-data layer that adds ticket template caching and group ticket-check listings on top
    /// of IxreDex_12_9.
    /// </summary>
    internal partial class IxreDex_13_0 : IxreDex_12_9
    {
        public IxreDex_13_0()
        { }
        /// <summary>
        /// Sqlite产品表数据填充
        /// </summary>
        /// <param name="DbName">库名称</param>
        /// <param name="connectstr">连接字符串</param>
        /// <param name="typeid">类型</param>
        /// <param name="EditionName">版本</param>
        /// <param name="xiwamaxnumber">sqlie编号</param>
        /// <param name="TN">终端列表</param>
        /// <returns>返回是否成功</returns>
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            //获取设备TerminalType
            if (TN == null)
            {
                // When no terminal list is passed, the list comes from GetTN, so the Contains
                // checks below run against that list instead of against null.
                TN = this.GetTN();
            }
            bool result = IntConstants.GetInt(311028) != 0;
            // Contains gives a boolean that is converted to 0 or 1 and compared with a constant,
            // so each branch depends on that constant as well as on the list.
            if (Convert.ToInt32(TN.Contains(StringTable.GetString(3772575))) == IntConstants.GetInt(311032))
            {
                int TicketMID = TN.IndexOf(StringTable.GetString(3772575));
                // If the scan check matches the constant, the method returns here, and neither the
                // template cache nor the delegated fill runs.
                if (Convert.ToInt32(Ticket_SaoYiSao(DbName, typeid, xiwamaxnumber)) == IntConstants.GetInt(311036))
                {
                    return IntConstants.GetInt(311040) != 0;
                }
            }
            // Template caches are written only for this one type id; any other type id goes
            // straight to the delegated fill.
            if (typeid == StringTable.GetString(71442))
            {
                DataTable dt = new DataTable();
                if (Convert.ToInt32(TN.Contains(StringTable.GetString(3772662))) == IntConstants.GetInt(311044))
                {
                    int TermID = TN.IndexOf(StringTable.GetString(3772662));
                    dt = CheckSlumberland_Ticket_TemplateBasicCacheJson(DbName, null, EditionName);
                    // The template table is written under the same terminal key that was found in
                    // the list, using the caller's connection string.
                    result = CZWriteIni_New(dt, StringTable.GetString(3772662), connectstr);
                    // A write result matching the constant ends the method early, which skips the
                    // second template and the delegated fill.
                    if (Convert.ToInt32(result) == IntConstants.GetInt(311048))
                    {
                        return IntConstants.GetInt(311052) != 0;
                    }
                }
                if (Convert.ToInt32(TN.Contains(StringTable.GetString(3772691))) == IntConstants.GetInt(311056))
                {
                    int TermID = TN.IndexOf(StringTable.GetString(3772691));
                    dt = GroundTicket_TemplateBasicCacheJson(DbName, null, EditionName);
                    // This write result is stored in result but does not stop the method, so the
                    // delegated fill runs next.
                    result = CZWriteIni_New(dt, StringTable.GetString(3772691), connectstr);
                }
            }
            // The base fill receives the possibly replaced terminal list, so it sees the same list
            // that was used here.
            return T136_PriceType_BasicInfoData_FillSqlite(DbName, connectstr, typeid, EditionName, xiwamaxnumber, TN);
        }
        /// <summary>
        /// 获取 团队产品验票种类统计
        /// </summary>
        /// <param name="DbName">库名称</param>
        /// <param name="strWhere">WHERE条件   ObjectID</param>
        /// <param name="EditionName">APP版本</param>
        /// <returns></returns>
        public DataTable GetGroupSalePTypeCYList(string DbName, string strWhere, string EditionName)
        {
            string strSql = string.Empty;
            strSql = StringTable.GetString(7508653);
            // The index of the returned table comes from a constant and selects one table from the
            // data set built on the helper for DbName.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql.ToString()).Tables[IntConstants.GetInt(311060)];
        }
        /// <summary>
        /// 获取 团队产品验票种类统计详情
        /// </summary>
        /// <param name="DbName">库名称</param>
        /// <param name="strWhere">WHERE条件   ObjectID</param>
        /// <param name="EditionName">APP版本</param>
        /// <returns></returns>
        public DataTable GetGroupSalePTypeDetailCYList(string DbName, string strWhere, string EditionName)
        {
            string strSql = string.Empty;
            strSql = StringTable.GetString(7510165);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql.ToString()).Tables[IntConstants.GetInt(311064)];
        }
        public override List<object> InsertPtype(Model.JsonClass.PTypeRootObject UPback)
        {
            // A fresh hashtable replaces insertPtype before one field is set, so values from an
            // earlier call are not kept when O22OPtype runs.
            insertPtype = GetHashtable();
            SetHashtableField(insertPtype, StringTable.GetString(7511027), IntConstants.GetInt(311068));
            return O22OPtype(UPback);
        }
    }
}
