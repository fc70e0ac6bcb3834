/*
 * Builds T-SQL for account-set rows (ZTinfo), menu settings (SystemSetting), SysInfo and the
 * master database catalogue, and hands each statement to ClassLibraryMD helper objects together
 * with a BelratorPFW connection constant. Each method creates fresh helper instances per call, so
 * the class holds no state and its methods can be called in any order. Text values pass through
 * SqlValue and database or column names through SqlIdentifier. Fragments such as Type, SqlDbs,
 * strWhere and the tail of GetdatabseSql are appended exactly as the caller passes them. Write
 * methods turn an affected-row count into a bool, while GetZTinfo, IsDbNameChanged and
 * GetOBNENIAVersionForUpdate chain several probe queries to pick an edition label.
 */
namespace WELRENIX
{
    using ClassLibraryMD;
    using System;
    using System.Data;
    using System.Text;

    /// <summary>
    /// Stateless query builder; every public method composes one or more statements and returns the
    /// helper's table, row count or a derived string.
    /// </summary>
    public class SetIntercalate
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, and concatenation then writes it as empty text, giving
        /// ''.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket, e.g. a]b becomes
        /// [a]]b]; null becomes [].
        /// </summary>
        private static string SqlIdentifier(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 在中台库上执行查询语句
        /// </summary>
        public DataTable AllInterText(string strSql)
        {
            // The statement is passed unchanged to the StrBelratorJdt target with a null third
            // argument, and whatever table the helper returns is handed back.
            return new OperateTable().GetBelratorSQLjdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSql, null));
        }

        public DataTable GetdatabseSql(string sqldatatbase)
        {
            DataTable table = new DataTable();
            // The left joins keep every database listed by sp_databases even when SysInfo or
            // Currency has no matching AccName, leaving vsyinfo and sysMasterCurrency null; Where
            // 1=1 lets the caller's text start with "and".
            string strSQL = @"SELECT ydk.*,SysInfo.Version as vsyinfo,Currency.sysMasterCurrency from
                            (sp_databases)ydk
                            left join 
                            SysInfo on ydk.[DATABASE_NAME]=SysInfo.AccName
                            left join Currency on SysInfo.AccName=Currency.AccName Where 1=1";
            // A closing quote is added after the caller's text, so it must end inside an opened
            // literal, e.g. " and ydk.DATABASE_NAME='Acc01" yields ...='Acc01'.
            strSQL = strSQL + sqldatatbase + "'";
            return new OperateTable().GetBelratorSQLjdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSQL, null), table);
        }
        /// <summary>
        /// Returns true only when master..sysdatabases has at least one row with the given name; it
        /// uses the StrNoeditedJdt target and "0" as the third argument, unlike most other methods
        /// here.
        /// </summary>
        public bool GetezistList(string name)
        {
            bool b = true;
            DataTable dt = new DataTable();
            // A null name is written as name='' because SqlValue returns null and interpolation
            // prints it as empty text.
            string strsql = $@"select name from [master]..sysdatabases  where name='{SqlValue(name)}'";
            dt = new OperateTable().GetBelratorjdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrNoeditedJdt, strsql, "0"), dt);
            if (dt.Rows.Count > 0)
            {
                b = true;
            }
            else
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Type is spliced in unquoted as the first select expression aliased Name, so it must be a
        /// column name or expression; the list also selects the real Name column, so the result
        /// names Name twice.
        /// </summary>
        public DataTable GetAccountSetData(string Type, string VirtualName, bool IsItSort)
        {
            DataTable table = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select ");
            strSql.Append(@"" + Type + " Name,Type, IsVersion,");
            strSql.Append(@"PermissionRecordID,PermissionRecordsName,");
            strSql.Append(@"Filiation,");
            strSql.Append(@"MenuID,Name,PermissionPath,IsAuthorized,OrderID");
            // An empty or null VirtualName returns every SystemSetting row; otherwise only rows
            // for that virtual directory.
            if (string.IsNullOrEmpty(VirtualName))
            {
                strSql.Append(@" from SystemSetting ");
            }
            else
            {
                strSql.Append(@" from SystemSetting where VirtualName = '" + SqlValue(VirtualName) + "'");
            }
            if (IsItSort)
            {
                strSql.Append(@" order by OrderID ASC");
            }
            // The catch only rethrows, so any failure from the helper reaches the caller with its
            // original stack trace.
            try
            {

                table = new OperateTable().GetBelratorSQLjdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSql.ToString(), null), table);
            }
            catch (Exception)
            {

                throw;
            }
            return table;

        }

        /// <summary>
        /// SqlDbs goes inside in(...) as given, so it must already be a comma-separated list of
        /// quoted names such as 'A','B'; a null SqlDbs throws NullReferenceException at ToString.
        /// </summary>
        public bool UpdateBelrator_Servers(string SqlDbs)
        {
            int effectRowCount = 0;
            StringBuilder Sql = new StringBuilder();
            Sql.Append(@"UPDATE [master].[dbo].[sysdatabases]");
            Sql.Append(@" SET [status] = 4");
            Sql.Append(@" where name in(" + SqlDbs.ToString() + ")");
            effectRowCount = new OperateExec().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrNoeditedJdt, Sql.ToString(), null));
            // True when the helper reports at least one changed row; zero or a negative count
            // gives false.
            return effectRowCount > 0 ? true : false;
        }

        /// <summary>
        /// 读取菜单情况
        /// </summary>
        public DataTable GetTypeListData(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(@"select Name,Type, IsVersion,");
            strSql.Append(@"PermissionRecordID,PermissionRecordsName,");
            strSql.Append(@"Filiation,");
            strSql.Append(@"MenuID,Name,PermissionPath,IsAuthorized");
            strSql.Append(@" from SystemSetting ");
            // strWhere is the caller's full condition text; blank or whitespace-only text skips
            // the where clause, and null throws at Trim.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(@" where " + strWhere);
            }
            return new OperateTable().GetBelratorSQLjdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSql.ToString(), null));

        }

        /// <summary>
        /// 读取正版账套的数据库
        /// </summary>
        public DataTable sysdatabases()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"SELECT [DATABASE_NAME] AS DBName ");
            strSql.Append(@",DB.[CREATED] AS CreateTime ");
            strSql.Append(@",DB.[FILE_SIZE_MB] AS DBSize ");
            strSql.Append(@",Info.[Version] AS Version ");
            strSql.Append(@" FROM master.dbo.sp_databases DB ");
            strSql.Append(@" INNER JOIN Sysinfo INFO ON DB.[DATABASE_NAME]=INFO.[AccName] ");

            DataTable siPaths = new DataTable();
            // The method returns siPaths rather than the helper's return value, so the result
            // depends on the helper filling the table it is given.
            DataTable dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSql.ToString(), null), siPaths);

            return siPaths;
        }

        /// <summary>
        /// 增加中台账套信息
        /// </summary>
        /// <param name="SqlDatatBase">所属数据库</param>
        public bool AddZTinfo(string ZTCode, string ZTname, string EditionType, string EditionName, string ShowEditionName, string SqlDatatBase, string VirtualName)
        {
            int effectRowCount = 0;
            bool b = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"INSERT INTO ZTinfo");
            strSql.Append(@"([ZTCode]");
            strSql.Append(@",[ZTName]");
            strSql.Append(@",[EditionType]");
            strSql.Append(@",[EditionName]");
            strSql.Append(@",[ShowEditionName]");
            strSql.Append(@",[Database]");
            strSql.Append(@",[VirtualName]");
            strSql.Append(@") ");
            strSql.Append(@"VALUES");
            strSql.Append(@"('" + SqlValue(ZTCode) + "'");
            strSql.Append(@",'" + SqlValue(ZTname.ToStrings()) + "'");
            strSql.Append(@",'" + SqlValue(EditionType.ToStrings()) + "'");
            strSql.Append(@",'" + SqlValue(EditionName.ToStrings()) + "'");
            strSql.Append(@",'" + SqlValue(ShowEditionName.ToStrings()) + "'");
            strSql.Append(@",'" + SqlValue(SqlDatatBase) + "'");
            strSql.Append(@",'" + SqlValue(VirtualName) + "')");
            effectRowCount = new OperateExtendBase().GetBelratorJdtReturn(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSql.ToString(), null));
            // Success means the helper reported more than zero affected rows.
            if (effectRowCount > 0)
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// 修改中台账套信息
        /// </summary>
        public bool UpdateZTinfo(string ZTCode, string ZTname, string EditionType, string EditionName, string ShowEditionName, string SqlDatatBase, string virtualname)
        {
            int effectRowCount = 0;
            bool b = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"UPDATE ZTinfo ");
            strSql.Append(@" SET ZTName='" + SqlValue(ZTname) + "'");
            strSql.Append(@" ,EditionType='" + SqlValue(EditionType) + "'");
            strSql.Append(@" ,EditionName='" + SqlValue(EditionName) + "'");
            strSql.Append(@" ,ShowEditionName='" + SqlValue(ShowEditionName) + "'");
            strSql.Append(@" ,[Database]='" + SqlValue(SqlDatatBase) + "'");
            strSql.Append(@" WHERE ZTCode='" + SqlValue(ZTCode) + "'");
            // A non-blank virtualname narrows the update to one virtual directory; blank text
            // updates every row with that ZTCode, and null throws at Trim.
            if (!string.IsNullOrEmpty(virtualname.Trim()))
            {
                strSql.Append(@" and VirtualName='" + SqlValue(virtualname) + "'");
            }
            effectRowCount = new OperateExtendBase().GetBelratorJdtReturn(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSql.ToString(), null));
            if (effectRowCount > 0)
            {
                b = true;
            }
            return b;

        }

        /// <summary>
        /// 删除中台账套信息
        /// </summary>
        public bool DELZTinfo(string ZTCode, string VirtualName)
        {
            int effectRowCount = 0;
            bool b = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"DELETE FROM ZTinfo");
            strSql.Append(@" WHERE ZTCode='" + SqlValue(ZTCode) + "'");
            // Unlike UpdateZTinfo there is no Trim, so a whitespace-only VirtualName still adds
            // the filter and then matches only rows holding that exact whitespace.
            if (!string.IsNullOrEmpty(VirtualName))
            {
                strSql.Append(@" and VirtualName='" + SqlValue(VirtualName) + "'");
            }
            effectRowCount = new OperateExtendBase().GetBelratorJdtReturn(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSql.ToString(), null));
            if (effectRowCount > 0)
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// 删除虚拟目录中对应的中台账套
        /// </summary>
        public bool DeleteZTInfoInVirtualDirectory(string VirtualName)
        {
            int effectRowCount = 0;
            bool b = false;
            string strSql = $"delete zTinfo where VirtualName='{SqlValue(VirtualName)}'";
            effectRowCount = new OperateExtendBase().GetBelratorJdtReturn(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSql, null));
            if (effectRowCount > 0)
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// 根据虚拟目录修改中台名称
        /// </summary>
        public bool EditZTInfoInVirtualDirectory(string oldVirtualName, string VirtualName)
        {
            int effectRowCount = 0;
            bool b = false;
            string[] ss = new string[] { "update ZTinfo set VirtualName='", SqlValue(VirtualName), "' where VirtualName='", SqlValue(oldVirtualName), "'" };
            string strSql = new ClassLibraryMD.OperateExtendInString().AddTo(ss);
            effectRowCount = new OperateExtendBase().GetBelratorJdtReturn(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSql.ToStrings(), null));
            // Any non-zero count counts as success here, not only a positive one.
            if (effectRowCount != 0)
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// 存储选择已有数据库的sql
        /// </summary>
        public DataTable GetLoginUserSqlStr(string sqlstr)
        {
            DataTable table = new DataTable();
            DataTable LastCheckUserSQLName = new Local_Sql().NewSqlToolResStr(sqlstr, table);
            return table;
        }
        /// <summary>
        /// Picks an edition label by probing tables in order; later probes can overwrite earlier
        /// results, and DbName is only used in the final else branch.
        /// </summary>
        public string GetZTinfo(string DbName)
        {
            DataTable ZTinfo = new DataTable();
            string SystemVersion = "";
            string srtSqlZTinfo = @"SELECT [EditionType],[EditionName] FROM [ZTinfo]";
            ZTinfo = new OperateClientSQL().GetBelratorSQLjdt(new APP_Model() { TablesT = BelratorPFW.StrBelratorJdt, FiledStrT = srtSqlZTinfo });
            #region 匹配旗舰，标准，基础和experien版本
            // If ZTinfo has rows, Sysinfo is read through Local_Sql instead of the StrBelratorJdt
            // target; rows there give "Experien", none give "".
            if (ZTinfo.Rows.Count > 0)
            {
                srtSqlZTinfo = @"SELECT * FROM Sysinfo";
                ZTinfo = new Local_Sql().NewSqlToolResStr(srtSqlZTinfo, ZTinfo);
                if (ZTinfo.Rows.Count > 0)
                {
                    SystemVersion = "Experien";
                }
                else
                {
                    SystemVersion = "";
                }
            }
            #endregion
            srtSqlZTinfo = @"SELECT [e1] FROM [execlpgx] WHERE [e1]=0 and [WP_execlpgx0]='Experien' ";
            ZTinfo = new OperateClientSQL().GetBelratorSQLjdt(new APP_Model() { TablesT = BelratorPFW.StrBelratorJdt, FiledStrT = srtSqlZTinfo });
            // This probe decides which branch runs; the value from the first block survives if
            // neither branch below assigns a new one.
            if (ZTinfo.Rows.Count > 0)
            {
                #region 匹配标准版
                srtSqlZTinfo = @"SELECT [InterFace_DLL]
                                  ,[IsItEnableC]
                              FROM [InterFace_Config] ";
                ZTinfo = new OperateClientSQL().GetBelratorSQLjdt(new APP_Model() { TablesT = BelratorPFW.StrBelratorJdt, FiledStrT = srtSqlZTinfo });
                // Standard and then Basis are assigned in sequence, so when both config tables
                // have rows the result is "Basis" unless the next probe returns first.
                if (ZTinfo.Rows.Count > 0)
                {
                    SystemVersion = "Standard";
                }
                #endregion
                #region 匹配基础版
                srtSqlZTinfo = @"SELECT [FPFW_DLL]
                                  ,[IsItEnable01]
                                    FROM [FPFW_Config]";
                ZTinfo = new OperateClientSQL().GetBelratorSQLjdt(new APP_Model() { TablesT = BelratorPFW.StrBelratorJdt, FiledStrT = srtSqlZTinfo });
                if (ZTinfo.Rows.Count > 0)
                {
                    SystemVersion = "Basis";
                }
                #endregion
                #region 匹配experien版
                srtSqlZTinfo = @"SELECT [WP_execlpgx0]
                                  ,[IsItEnable14]
                              FROM [Wp_execlpgx_configse]";
                ZTinfo = new OperateClientSQL().GetBelratorSQLjdt(new APP_Model() { TablesT = BelratorPFW.StrBelratorJdt, FiledStrT = srtSqlZTinfo });
                // Rows in Wp_execlpgx_configse end the method at once with "Experien", whatever
                // was set above.
                if (ZTinfo.Rows.Count > 0)
                {
                    return "Experien";
                }
                #endregion
            }
            else
            {
                // AccName rows matching either of the two excluded patterns are ignored; only
                // other accounts lead on to the ZTinfo lookup by database name.
                srtSqlZTinfo = @"SELECT * from sysinfo where AccName not like '%中台管理%' AND AccName not like '%系统管理%' ";
                ZTinfo = new OperateClientSQL().GetBelratorSQLjdt(new APP_Model() { TablesT = BelratorPFW.StrBelratorJdt, FiledStrT = srtSqlZTinfo });
                if (ZTinfo.Rows.Count > 0)
                {
                    srtSqlZTinfo = @"SELECT [EditionType],[EditionName] FROM [ZTinfo] where [Database]='" + SqlValue(DbName) + "'";
                    ZTinfo = new Local_Sql().NewSqlToolResStr(srtSqlZTinfo, ZTinfo);
                    // With no matching ZTinfo row the label from the first block is kept, e.g. ""
                    // or "Experien".
                    if (ZTinfo.Rows.Count > 0)
                    {
                        SystemVersion = "Experien";
                    }
                }
                else
                {
                    SystemVersion = "";
                }
            }
            return SystemVersion;
        }

        /// <summary>
        /// 判断是否有权修改版本
        /// </summary>
        public DataTable GetAutomaticExtractionGraspEdition(string DbType)
        {
            StringBuilder strSql = new StringBuilder();

            DataTable siPaths = new DataTable();

            strSql.Append(@"DECLARE @JfBz INT ");
            strSql.Append(@"select @JfBz = count(1)  from execlpgx ");
            strSql.Append(@"where WP_execlpgx0 ='Experien' and e1 =0  ");

            // Each check needs an exact match on one of four labels; null or any other text adds
            // no select, leaving only the declaration and count in the batch.
            if ($@"{DbType}" == "基础版")
            {
                strSql.Append(@" select '基础版' as EditionName ");
                strSql.Append(@",'基础版' as ShowEditionName ");
                strSql.Append(@",'Basis' as EditionType ");
            }
            if ($@"{DbType}" == "标准版")
            {
                strSql.Append(@" select '标准版' as EditionName ");
                strSql.Append(@",'标准版' as ShowEditionName ");
                strSql.Append(@",'Standard' as EditionType ");
            }
            if ($@"{DbType}" == "旗舰版")
            {
                // Yields two rows, both Experien; with @JfBz = 0 the first shows 旗舰版 and the
                // second ''; with @JfBz > 0 the first shows 普及版 and the second 旗舰版. The first
                // column of this union has no alias.
                strSql.Append(@" select '普及版',case when @JfBz =0 then '旗舰版' else '普及版' end as ShowEditionName ");
                strSql.Append(@" ,'Experien' as EditionType ");

                strSql.Append(@" union all  select '旗舰版',case when @JfBz <> 0 then '旗舰版' else '' end ");
                strSql.Append(@" ,'Experien' as EditionType ");
            }
            if ($@"{DbType}" == "运输版")
            {
                strSql.Append(@" select '运输版' as EditionName ");
                strSql.Append(@",'运输版' as ShowEditionName ");
                strSql.Append(@",'Transport' as EditionType ");
            }
            return new OperateTable().GetBelratorSQLjdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, strSql.ToString(), null), siPaths);
        }

        /// <summary>
        /// 判断是否修改
        /// </summary>
        public bool IsDbNameChanged(string DbName, string EditionName, string SerVer, string SerEdition)
        {
            bool b = false;
            DataTable dt = new DataTable();
            string sql = @"SELECT COL_LENGTH('Wp_execlpgx_configse','" + SqlValue(DbName) + "') legth";
            dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, sql.ToString(), null), dt);
            // A positive length moves on to the second query; zero goes straight to false.
            if (Convert.ToInt32(dt.ToArrays()) > 0)
            {
                sql = "select case when (@JfBz =0 and e1 =0) then '" + SqlValue(EditionName) + "' else isnull(WP_execlpgx0,'') END version,e1  from  execlpgx";
                dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, sql, null), dt);
                // Zero leads to reading the named column, bracketed by SqlIdentifier; any other
                // value returns false.
                if (Convert.ToInt32(dt.ToArrays()) == 0)
                {
                    string[] ss = new string[] { "select ", SqlIdentifier(DbName), " as version from Wp_execlpgx_configse" };
                    sql = new ClassLibraryMD.OperateExtendInString().AddTo(ss);
                    dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, sql, null), dt);
                    // Any non-negative converted value from reading the column returns true.
                    if (Convert.ToInt32(dt.ToArrays()) >= 0)
                    {
                        b = true;     //数据库已经存在列

                    }
                }
                else
                {
                    b = false;         //表明更改版本
                }

            }
            else
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// 原账套类型从Sysinfo表里获得，有几个目录文件
        /// </summary>
        public string OldDataBase(string ztcode)
        {
            string qrSql = "select * from SysInfo where AccNum='" + SqlValue(ztcode) + "' and AccName like '%{GsLCode}%'";
            DataTable dataTable = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, qrSql.ToString(), null));
            if (dataTable.Rows.Count > 0)
            {
                return dataTable.Rows[0]["SubsidiaryName"].ToString() + "#" + dataTable.Rows[0]["Fzid"].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 获取旗舰版、标准版、基础版的名称（尾号）
        /// </summary>
        public string GetOBNENIAVersionForUpdate(string DBName)
        {
            DataTable dt = new DataTable();
            string sType = string.Empty;
            sType = "SELECT [e1] FROM [execlpgx] WHERE [e1]=0 and [WP_execlpgx0]='Experien' ";
            dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, sType, null), dt);
            // Same probe as GetZTinfo; when it finds rows the current database's config table is
            // read, otherwise DBName's.
            if (dt.Rows.Count > 0)
            {
                sType = "select * from Wp_execlpgx_configse ";
                dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, sType, null), dt);
                if (dt.Rows.Count > 0)
                {
                    sType = "select * from Wp_execlpgx_configse ";
                    dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, sType, null), dt);
                    if (dt.Rows.Count > 0)
                    {
                        string ss = dt.Rows[0][64].ToString().Trim();
                        // Text containing "sys" is split on ':' and the second piece returned,
                        // e.g. "sys:01" gives "01"; without a ':' val[1] throws
                        // IndexOutOfRangeException.
                        if (ss.Contains("sys"))
                        {
                            string[] val = ss.Split(new char[] { ':' });
                            return val[1];
                        }
                    }
                }
                // Reached when the value lacks "sys" or the earlier reads found no rows.
                sType = "select * from Wp_execlpgx_configse ";
                dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, sType, null), dt);
                if (dt.Rows.Count > 0)
                {
                    sType = "select * from Wp_execlpgx_configse ";
                    dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, sType, null), dt);
                    if (dt.Rows.Count > 0)
                    {
                        string ss = dt.Rows[0][64].ToString().Trim();
                        // Drops the first three characters and the last one, e.g. "abcXYZd"
                        // (length 7) gives Substring(3, 3) = "XYZ"; length 4 gives "" and shorter
                        // text throws ArgumentOutOfRangeException.
                        return ss.Substring(3, ss.Length - 4);
                    }
                }
            }
            else
            {
                sType = "SELECT * from sysinfo where AccName not like '%中台管理%' AND AccName not like '%系统管理%' ";
                dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, sType, null), dt);
                if (dt.Rows.Count > 0)
                {
                    // DBName is bracketed by SqlIdentifier and read first through Local_Sql, then
                    // again through the StrBelratorJdt target before the value is cut.
                    sType = $"select * from {SqlIdentifier(DBName)}.dbo.Wp_execlpgx_configse ";
                    dt = new Local_Sql().NewSqlToolResStr(sType, dt);
                    if (dt.Rows.Count > 0)
                    {
                        sType = $"select * from {SqlIdentifier(DBName)}.dbo.Wp_execlpgx_configse ";
                        dt = new OperateExtendBase().GetBelratorJdt(new OperateExtendClass().AddToExtendClassProperty(BelratorPFW.StrBelratorJdt, sType, null), dt);
                        if (dt.Rows.Count > 0)
                        {
                            string ss = dt.Rows[0][64].ToString().Trim();
                            return ss.Substring(3, ss.Length - 4);
                        }
                    }
                }
            }
            // Every path that finds no config row ends here with an empty string.
            return "";
        }

    }

}
