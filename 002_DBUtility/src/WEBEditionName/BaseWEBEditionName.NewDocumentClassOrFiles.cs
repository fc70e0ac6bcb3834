/*
 * Builds SQL text and runs it on a database chosen by name through WEB_DB.SystemDBName, for a tree
 * of folders (DocumentClass) and files (DocumentFiles) and for registration checks. String
 * arguments placed inside quoted SQL literals pass through SqlEscape first. The folder search runs
 * in two steps: a scalar query built from an id array, whose result SqlInList turns into a quoted
 * IN list for a second, unioned query. The registration methods filter rows by the machine code in
 * RALMEVELPubClass.PCHardWareInfo.
 */
using System;
using System.Text;
using System.Data;
namespace DBUtility.WEBEditionName
{
    public abstract partial class BaseWEBEditionName
    {
        #region 保存基本信息


        /// <summary>
        /// Writes one row to DocumentFiles when type is exactly "Files". Any other type, null
        /// included, writes a folder to DocumentClass instead. It returns whatever ExecuteNonQuery
        /// reports for the whole batch.
        /// </summary>
        public int NewDocumentClassOrFiles(string fileExtension, string type, string typeid, string parid, string classid, string loginid, string fileid, double filesize, string fileurl, string leveal, string fullname, string namepy,string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            //增加文件的方法
            if (type == "Files")
            {
                strSql.Append("insert into DocumentFiles(");
                strSql.Append("FileExtension,ID,ClassID,Parid,LoginID,DocumentID,Leveal,FileSize,SaveTime,FullName,NamePy,FileLocation,FileType,GroupString)");
                strSql.Append(" values (");
                strSql.Append("'" + SqlEscape(fileExtension) + "',");
                strSql.Append("'" + SqlEscape(classid) + "',");
                strSql.Append("'" + SqlEscape(loginid) + "',");
                // Timestamps use the fixed "yyyy-MM-dd HH:mm:ss" pattern, so the text does not
                // depend on the current culture.
                strSql.Append("'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                strSql.Append("'" + SqlEscape(fileid) + "',");
                strSql.Append(filesize.ToString() + ",");
                strSql.Append("'" + SqlEscape(fullname) + "',");
                strSql.Append("'" + SqlEscape(fileurl) + "',");
                strSql.Append("'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                strSql.Append("'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            }
            else
            {
                //新增文件夹
                strSql.Append("insert into DocumentClass(");
                // A new folder starts with ClassType '0'.
                strSql.Append("ClassID,ID,Parid,Userid,Leveal,SaveTime,FullName,NamePy,ClassType )");
                strSql.Append(" values (");
                strSql.Append("'" + SqlEscape(typeid) + "',");
                strSql.Append("'" + SqlEscape(parid) + "',");
                strSql.Append("'" + SqlEscape(leveal) + "',");
                strSql.Append("'" + SqlEscape(fullname) + "',");
                strSql.Append("'" + SqlEscape(namepy) + "',");
                strSql.Append("'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                strSql.Append("'0')");
                // This runs in the same batch as the insert and sets the parent folder (the row
                // whose ClassID equals parid) to ClassType '1'.
                strSql.Append(" update DocumentClass set ClassType='1' where ClassID='" + SqlEscape(parid) + "'");
            }
            return WEB_DB.SystemDBName(DBName).ExecuteNonQuery(strSql.ToString());
        }
        #endregion

        #region 列出所有的某一个文件夹下面的所有的
        /// <summary>
        /// With an empty fullname it lists only the rows whose Parid equals leveal. Otherwise it
        /// unions three result sets: name matches under leveal, name matches among folders whose
        /// ids come from srcarray, and files stored in those folders.
        /// </summary>
        public DataTable GetDocumentList(string fullname, string leveal, string DBName, string[] srcarray)
        {
            StringBuilder strSql = new StringBuilder();
            if (fullname == "")
            {
                //使用默认的地址，取上一层的链接
                strSql.Append(" select ID,Parid,ClassID,NamePy from DocumentClass where  Parid='" + SqlEscape(leveal) + "'");
            }
            else
            {
                // Builds a SELECT from srcarray. For {"A"} the first pass gives "select 'A' as
                // ClassID,'0' as ID", and each later element wraps the previous text in another
                // union.
                string GuidString = string.Empty;
                for (int i = 0; i < srcarray.Length; i++)
                {
                    if (i == 0)
                    {
                        GuidString = "select '" + SqlEscape(srcarray[i]) + "' as ClassID,'" + i.ToString() + "' as ID";
                    }
                    else
                    {
                        GuidString = "select ClassID from (" + GuidString + ") T union all select '" + SqlEscape(srcarray[i]) + "' as ID";
                    }
                }
                // The scalar result, read as a comma-separated string, is rebuilt by SqlInList
                // into a list of quoted literals that can sit inside IN (...).
                GuidString = SqlInList(WEB_DB.SystemDBName(DBName).ScalarStr(GuidString).ToString());
                strSql.Append(" select ID,Parid,ClassID,NamePy from DocumentClass where  Parid='" + SqlEscape(leveal) + "' AND FullName like '%" + SqlEscape(fullname) + "%'");
                strSql.Append(" union all");
                //使用选择文件夹的链接
                strSql.Append(" select ID,Parid,ClassID,NamePy from DocumentClass where ClassID in (" + GuidString + ") AND FullName like '%" + SqlEscape(fullname) + "%' AND len(Leveal)>" + (leveal.Length - 1).ToString());
                strSql.Append(" union all");
                // Files report DocumentID under the ClassID column name, so all three parts of the
                // union share the same columns.
                strSql.Append(" select ID,Parid,DocumentID as ClassID,NamePy from DocumentFiles where ClassID in (" + GuidString + ")");
            }            
            return WEB_DB.SystemDBName(DBName).GetDataTable(strSql.ToString());
        }
        #endregion

        #region 更新根据时间戳判断是否需要更新

        /// <summary>
        /// There is no WHERE clause, so every DocumentClass row gets the new TimeSpanSign. The
        /// method returns true when at least one row changed.
        /// </summary>
        public bool UpdataTimeSpanSign(string DBName, string TimeSpanSign)
        {
            string docmentSql = string.Format("update DocumentClass set TimeSpanSign='{0}'", SqlEscape(TimeSpanSign));
            return WEB_DB.SystemDBName(DBName).ExecuteNonQuery(docmentSql) > 0;
        }
        #endregion

        #region 程序注册


        /// <summary>
        /// 获取注册列表
        /// </summary>
        /// <param name="VirualName">设备名称</param>
        /// <param name="DbName">对应的数据库</param>
        public DataTable GetRegisteList(string VirualName, string DbName)
        {
            string basename = VirualName;
            // A name that is not blank after DelSideBlank adds an OR branch matching rows whose
            // Virtual is empty or equal to the name. A blank name instead adds AND Virtual=''.
            if (VirualName.DelSideBlank().Length != 0)
            {
                //转移名称
                VirualName = 
                    string.Format(@" OR( Virtual = '' OR Virtual='{0}') ", SqlEscape(VirualName));
            }
            else
            {
                //获取所有对应的虚拟计算
                VirualName = 
                    string.Format(@" AND  Virtual='' ");
            }
            RalmevelProductVersion Versionss = RalmevelProductVersion.GetInstance();
            string Machines =
                string.Format(@"VersionName = '{0}' AND MacCode = '{1}' {2} ",
                SqlEscape(Versionss.ProductVersion), SqlEscape(RALMEVELPubClass.PCHardWareInfo),VirualName);
            // In SQL, AND binds tighter than OR, so inside the parentheses a row passes either by
            // version and machine code or by the OR branch. The time window then keeps rows where
            // now lies strictly between StartTime and EndTime, or where either bound is NULL.
            string SqlString = string.Format(@" Select * from RalmevelUpdateSetting WHERE  ({0}) AND (
                                                      (StartTime<'{1}' AND EndTime>'{1}') OR (StartTime is NULL OR EndTime is NULL)
                                                      )
                                                ", Machines, DateTime.Now.ToString());
            return WEB_DB.SystemDBName(DbName).GetDataTable(SqlString);
        }


        /// <summary>
        /// 获取注册的信息
        /// </summary>
        public string GetIfRegister(string DbName, string Virtual)
        {
            string Messages = "";
            string Result = "";
            // If this config value is empty, registration is treated as not set up and "" is
            // returned.
            string Sql = string.Format(@" Select VALUE from Sys_Config WHERE MAP_ID='{0}' ",
                                            BasePublicClass.BasePublic.GetMapID("RegisterTimes", ""));
            Messages = WEB_DB.SystemDBName(DbName).ScalarStr(Sql);
            if (Messages == "")
            {
                //未开始建立的项目
                return Result;
            }
            else
            {
                string RegisterWhere = "";
                // With a blank Virtual, only the Machine filter applies.
                if (Virtual.DelSideBlank().Length != 0)
                {
                    //否则就查找是否设置正确的
                    RegisterWhere = string.Format(@" OR ( VirtualMID = '' OR VirtualMID='{0}')", SqlEscape(Virtual));
                }
                DataTable DtTable = WEB_DB.SystemDBName(DbName).GetDataTable(
                    string.Format(@"select * from {0} where Machine='{1}' {2}   ",
                    BasePublicClass.BasePublic.RegisterString, SqlEscape(RALMEVELPubClass.PCHardWareInfo), RegisterWhere));
                if (DtTable.RowCount() > 0)
                {

                    try
                    {
                        // The first row's Lasttime is Base64-decoded and parsed as a date. Parse
                        // or decode failures land in the catch, where they are logged and "" is
                        // returned.
                        DateTime SqlTime = DateTime.Parse(BasePublicClass.BasePublic.Base64Decode2(DtTable.ConvertToDateTime(0, "Lasttime")));
                        // "已经注销" is returned only when TimeComparate gives a positive DAY
                        // difference between the stored time and now.
                        if (BasePublicClass.BasePublic.TimeComparate(SqlTime, DateTime.Now, "DAY") > 0)
                        {
                            //验证不通过
                            Result = "已经注销";
                        }

                    }
                    catch (Exception ex)
                    {
                        BasePublicClass.BasePublic.RunLog.WriteLogFile(ex.ToString());
                    }
                }
            }
            return Result;
        }
        #endregion

        private static string SqlEscape(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil. Null stays null, which
            // concatenation turns into an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Splits on commas, trims each item, strips one pair of outer quotes and undoubles inner
        /// ones, then escapes and requotes the item. "'a', b" becomes "'a','b'". A null or empty
        /// value yields "''".
        /// </summary>
        private static string SqlInList(string value)
        {
            string[] items = (value ?? string.Empty).Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i].Trim();
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                items[i] = "'" + SqlEscape(item) + "'";
            }
            return string.Join(",", items);
        }
    }
}
