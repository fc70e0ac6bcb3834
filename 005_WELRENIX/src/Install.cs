/*
 * Installs and upgrades the program's SQL Server database. Methods build SQL from constant
 * fragments in InstallWord and BaseInfo, run it through DbHelperSQL or OperDb, and turn the row
 * counts into true or false. Registration data comes from a web service reached through
 * webService. It is keyed by a machine identifier from OperEdtion, which the shared DESEncrypt
 * instance encrypts before it is sent or stored. The upgrade paths parse the static
 * VersionValidation string to decide which HistoricalVersion76 and HistoricalVersion77 steps run,
 * so it must hold a version before UpgradeTableStructure or UpgradeTableData is called. Several
 * methods catch their own failures, log them through SaveLOG and still return true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using DBUtility;
using Newtonsoft.Json;

namespace WELRENIX
{
    public partial class Install
    {
        /// <summary>
        /// One DESEncrypt instance per Install object. GetZhuCeinfo uses it to encrypt the machine
        /// identifier. CreateRalmevelSystemDataStructure uses it both to decrypt the second
        /// registration field and to encrypt the identifier stored in the database.
        /// </summary>
        DESEncrypt des = new DESEncrypt();
        /// <summary>
        /// Static, so every Install instance sees the same value. Both upgrade methods trim it, cut
        /// a fixed window out of it and parse that window as a double. Left empty, the parse fails,
        /// the error is logged and no historical upgrade step runs.
        /// </summary>
        public static string VersionValidation = string.Empty;
        /// <summary>
        /// 获取SqlServer版本
        /// </summary>
        /// <returns>SqlServer版本号</returns>
        public string GetSQLServerProductVersion()
        {
            // SerVer starts as SerEditionServer. That value is returned both when the query yields
            // too few rows and when the version text matches; only a readable row lacking
            // VRSFIVEAT yields ErrorVersion.
            StringBuilder Sqlstr = new StringBuilder();
            string str = string.Empty;
            string SerVer = InstallWord.SerEditionServer;
            Sqlstr.Append(InstallWord.QueryServerVersion);
            DataTable sysdt = DbHelperSQL.Query(Sqlstr.ToString()).Tables[0];
            // The row count must exceed ShowThreePoint before row ShowPoint is read. This keeps
            // the index inside the table as long as ShowPoint is not larger than ShowThreePoint.
            if (sysdt.Rows.Count > InstallWord.ShowThreePoint)
            {
                // Convert.ToString turns a DBNull cell into an empty string, so a null version
                // column is tested like any other text instead of throwing.
                str = Convert.ToString(sysdt.Rows[InstallWord.ShowPoint][InstallWord.VersionColumn]);
                if (str.Contains(InstallWord.VRSFIVEAT))
                {
                    SerVer = InstallWord.SerEditionServer;
                }
                else
                {
                    SerVer = InstallWord.ErrorVersion;
                }
            }
            return SerVer;
        }
        /// <summary>
        /// 获取平台版的存储过程名
        /// </summary>
        /// <returns>存储过程名数据集</returns>
        public DataTable GetSqlProcedure_SerEdition()
        {
            DataTable DB_dt = new DataTable();
            DB_dt.Clear();
            string CommSql = null;
            // string.Format with no arguments only unescapes doubled braces in QueryPublicSql. A
            // placeholder such as {0} in that constant would throw FormatException.
            CommSql = string.Format(BaseInfo.QueryPublicSql);
            // DB_dt is created empty and handed to OperDb.ExecDataTable, and the table that call
            // returns is the method's result.
            return OperDb.ExecDataTable(CommSql, DB_dt);
        }
        /// <summary>
        /// 是否是打开的程序
        /// </summary>
        /// <returns>true false</returns>
        public bool IsOpen()
        {
            // IsOpen and IsNew differ only in the first string passed to ReplaceSpe. Both replace
            // with ZwltDebugValue and return true when the outcome differs from ZwltDebugSelect,
            // so a result equal to that constant means false.
            string MainSql = InstallWord.ZwltDebug;
            string VagueStr = Keyword.Null.ReplaceSpe(MainSql, InstallWord.ZwltDebugValue);
            return VagueStr != InstallWord.ZwltDebugSelect;
        }
        /// <summary>
        /// 是否是兼容新的数据结构
        /// </summary>
        /// <returns>true false</returns>
        public bool IsNew()
        {
            // Same test as IsOpen, applied to NewStart instead of ZwltDebug.
            string MainSql = InstallWord.NewStart;
            string VagueStr = Keyword.Null.ReplaceSpe(MainSql, InstallWord.ZwltDebugValue);
            return VagueStr != InstallWord.ZwltDebugSelect;
        }
        /// <summary>
        /// 获取旧版本号
        /// </summary>
        /// <returns>版本号</returns>
        public string OldVerion()
        {
            // Two queries gate the answer. RalmevelSystemDataVersion must return more than Five
            // rows before AKeyStart runs, and AKeyStart must return more than Thirteen rows before
            // row Twelve is read. Every other outcome returns an empty string.
            string MainSql = BaseInfo.RalmevelSystemDataVersion;
            DataTable MaxNo = OperDb.ExecDataTable(MainSql, new DataTable());
            if (MaxNo.Rows.Count > InstallWord.Five)
            {
                MainSql = BaseInfo.AKeyStart;
                MaxNo = OperDb.ExecDataTable(MainSql, new DataTable());
                if (MaxNo.Rows.Count > InstallWord.Thirteen)
                {
                    // Convert.ToString maps DBNull to an empty string, so a null versionno is
                    // caught by the same IsNullOrEmpty test as blank text.
                    if (string.IsNullOrEmpty(Convert.ToString(MaxNo.Rows[InstallWord.Twelve]["versionno"])) == false)
                    {
                        return Convert.ToString(MaxNo.Rows[InstallWord.Twelve]["versionno"]);
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 更新wlt_systemdata表数据
        /// </summary>
        /// <returns>true false</returns>
        public bool UpdateSysdata()
        {
            // Exceptions from ExecuteSql are not caught here and reach the caller. When the call
            // returns, the result is true whatever row count N_Count holds.
            string MainSql = BaseInfo.UpdateSystemData;
            string N_Str;
            // The timestamp comes from the local machine clock formatted with DBSql.CharSelect,
            // not from the database server.
            DateTime ServTime = DateTime.Now;
            // The whole concatenation, including the formatted time, is used as a format string.
            // Any brace in UpdateSystemData, the time text or UpdateSystemDataEnd is therefore
            // parsed as a format item.
            N_Str = string.Format(MainSql + ServTime.ToString(DBSql.CharSelect) + BaseInfo.UpdateSystemDataEnd);
            int N_Count = DbHelperSQL.ExecuteSql(N_Str);
            return true;
        }
        /// <summary>
        /// 查询注册用户
        /// </summary>
        /// <returns>注册用户数据集</returns>
        public PubReturnExTable GetLoginUserSqlStr()
        {
            PubReturnExTable PubReturnT = new PubReturnExTable();
            // PubReturnT goes through OperDb.TableStructData with true before _InfoData is set.
            // Exceptions from the query below propagate to the caller.
            OperDb.TableStructData<PubReturnExTable>(PubReturnT, true);
            PubReturnT._InfoData = null;
            StringBuilder BindStr = new StringBuilder();
            // The query is three fragments appended in select, from, where order with nothing
            // between them, so each fragment carries its own spacing.
            BindStr.Append(BaseInfo.SelLogin);
            BindStr.Append(BaseInfo.SelLoginFrom);
            BindStr.Append(BaseInfo.SelLoginWhere);
            PubReturnT._InfoData = OperDb.ExecDataTable(BindStr.ToString(), new DataTable());
            return PubReturnT;
        }

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns>时间</returns>
        public string GetDate(string url)
        {
            // Any exception is swallowed and turns into an empty string: from the request, from a
            // missing root element or from XML handling. Callers cannot tell a failure from an
            // empty reply.
            try
            {
                // The endpoint is UrlHead, then the caller's url, then ServiceWeb, joined without
                // separators. GetSysDate is called with an empty parameter table.
                string strUrl = BaseInfo.UrlHead + url + BaseInfo.ServiceWeb;
                Hashtable ht = new Hashtable();
                XmlDocument xmlDoc = webService.QueryWebService(strUrl, BaseInfo.GetSysDate, ht);
                XmlNodeList resultNode = xmlDoc.DocumentElement.ChildNodes;
                string result3 = string.Empty;
                // The reply is the concatenated InnerText of every child of the root element, in
                // document order. A root with no children yields an empty string.
                foreach (XmlNode node in resultNode)
                {
                    result3 += node.InnerText;
                }
                return result3;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 获取注册用户名
        /// </summary>
        /// <returns>用户名</returns>
        public string GetZhuCeinfo(string virtualname)
        {
            // ZhuceInfo stays empty unless the reply is parsed and its status field matches
            // GetOneServer. Every exception also leaves it empty, including an index past the end
            // of the split array.
            string ZhuceInfo = "";
            try
            {
                Hashtable hash = new Hashtable();
                // The machine identifier is trimmed and DES-encrypted with DesKey, then sent as
                // the BaseInfo.Virtual parameter. A null identifier makes Trim throw, and the
                // catch turns that into an empty result.
                hash.Add(BaseInfo.Virtual, des.Encrypt(Convert.ToString(GetProductPCMACaddress(virtualname)).Trim(), BaseInfo.DesKey));
                // The server address comes from GetServerUrl rather than from a parameter, unlike
                // GetDate, and the method called is GetZTServer.
                string strUrl = BaseInfo.UrlHead + this.GetServerUrl() + BaseInfo.ServiceWeb;
                XmlDocument xmlDoc = webService.QueryWebService(strUrl, BaseInfo.GetZTServer, hash);
                XmlNodeList resultNode = xmlDoc.DocumentElement.ChildNodes;
                string result3 = string.Empty;
                foreach (XmlNode node in resultNode)
                {
                    result3 += node.InnerText;
                }
                string carr = result3;
                // The reply is split on '|'. Field This is compared with GetOneServer and field
                // Zeo carries the user name. A reply with too few fields throws and yields an
                // empty string; for example, "x|y" gives two fields, so any index above 1 fails.
                string[] aa = carr.Split('|');
                if (Convert.ToString(aa[InstallWord.This]) == BaseInfo.GetOneServer)
                {
                    string bb = aa[InstallWord.Zeo];  //用户名
                    ZhuceInfo = bb;
                }
            }
            catch
            {
            }
            return ZhuceInfo;
        }
        /// <summary>
        /// 获取电脑的标识
        /// </summary>
        /// <returns></returns>
        public string GetProductPCMACaddress(string virtualname)
        {
            // Delegates to OperEdtion.GetVirualVaule with this instance and the virtual name.
            // CreateRalmevelSystemDataStructure encrypts this value, stores it and then looks it
            // up again. Both calls there must return the same text for the lookup to find the
            // inserted row.
            string str = OperEdtion.GetVirualVaule(this, virtualname);
            return str;
        }
        /// <summary>
        /// 升级表结构和数据
        /// </summary>
        /// <param name="SqlDbs">数据表</param>
        /// <param name="EditionName">版本名</param>
        /// <returns></returns>
        public bool UpgradeTableData(string SqlDbs, string EditionName, string SerVer, string SerEdition, bool CopyRightShow)
        {
            // The start of the upgrade is logged first, so the log shows an attempt even when
            // parsing or a later step fails.
            string RetStr = string.Format(BaseInfo.DetailDB);
            SaveLOG.WriteLogStart(RetStr);
            // ver starts at DefautVesion. If parsing throws, control goes to the catch and no
            // upgrade step inside the try runs.
            double ver = InstallWord.DefautVesion;
            try
            {
                //版本号验证，特殊字符ALT+050
                string validation = Convert.ToString(VersionValidation);
                // Trim removes every leading and trailing occurrence of the character whose code
                // is ConvertOne. Substring then takes VersionLength characters from VersionStart.
                // A trimmed string shorter than VersionStart plus VersionLength throws
                // ArgumentOutOfRangeException.
                char[] flag = new char[] { (char)InstallWord.ConvertOne };
                ver = Convert.ToDouble(validation.Trim(flag).Substring(InstallWord.VersionStart, InstallWord.VersionLength));
                IDataParameter[] RetParm;
                // The two version tests are independent. A version at or below both DefautVesion
                // and Three runs HistoricalVersion76 first and then HistoricalVersion77, so older
                // databases pass through both steps in that order. Only the 76 step receives the
                // parsed ver.
                if (ver <= InstallWord.DefautVesion)
                {
                    HistoricalVersion76 HistV76 = new HistoricalVersion76();
                    bool ok76 = HistV76.TableData(SqlDbs, EditionName, SerVer, SerEdition, CopyRightShow, ver);
                }
                if (ver <= InstallWord.Three)
                {
                    HistoricalVersion77 HistV77 = new HistoricalVersion77();
                    bool ok77 = HistV77.TableData(EditionName);
                }
                // After the historical steps, Wbool runs for every version that parsed. Then the
                // edition name is logged through OperEdtion.WriteLog as a single parameter named
                // by BaseInfo.EditionName.
                int resultAddColumn = DbHelperSQL.ExecuteSql(InstallWord.Wbool);
                RetParm = new IDataParameter[1];
                RetParm[0] = OperDb.SetSqlParamVaules(BaseInfo.EditionName, EditionName);
                bool logged = OperEdtion.WriteLog(BaseInfo.WriteLOG, RetParm);
                // Only XbKey runs BaseInfo.sh. Every other edition name, including one matching no
                // known edition, runs UpdateEdition. An exception in any earlier step skips this
                // switch.
                if (EditionName == BaseInfo.XbKey)
                {
                    int ret = DbHelperSQL.ExecuteSql(BaseInfo.sh);
                }
                else
                {
                    int ret = DbHelperSQL.ExecuteSql(BaseInfo.UpdateEdition);//打补丁开关
                }
            }
            catch (Exception ex)
            {
                // The log entry carries FinallyUpGradeInfo plus the full exception text from
                // ToString, which includes the stack trace.
                string[] names = new string[] { BaseInfo.FinallyUpGradeInfo, ex.ToString() };
                SaveLOG.WriteErrorLog(BaseInfo.DetailLogType, names);
            }

            // Every path through the try and catch reaches this return, so callers always receive
            // true and success has to be judged from the logs.
            return true;
        }
        /// <summary>
        /// 安装存储过程
        /// </summary>
        /// <param name="SerVer">服务器版本</param>
        /// <param name="EditionName">版本名</param>
        /// <returns>true false</returns>
        public bool InstallStoredProcedure(string SerVer, string SerEdition, string EditionName)
        {
            SetIntercalate setAllSqlForRalmevelDb = new SetIntercalate();
            // AllInterText is queried with SqlTableName, EditionName and SqlData joined. When it
            // returns more than Port rows, the servicename in row Mindle replaces EditionName for
            // the rest of the method, which changes the edition folder processed below.
            DataTable SetSqlWld = setAllSqlForRalmevelDb.AllInterText(BaseInfo.SqlTableName + EditionName + BaseInfo.SqlData);
            if (SetSqlWld.Rows.Count > InstallWord.Port)
            {
                EditionName = Convert.ToString(SetSqlWld.Rows[InstallWord.Mindle]["servicename"]);
            }
            string Path = this.DbNameSafe();
            StringBuilder MainSqlStr = new StringBuilder();
            try
            {
                FileSystemInfo[] TFiles;
                IEnumerable<FileSystemInfo> OneList;
                List<FileSystemInfo> TwoList;
                // GetFileSystemInfos throws when the folder is missing. That sends control to the
                // catch and skips the remaining deletions.
                TFiles = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + BaseInfo.UpDataName).GetFileSystemInfos();
                // Only files directly inside UpDataName are kept, so subfolders are not handed to
                // the first GroupDelProcedure call. That call receives an empty edition name.
                OneList = TFiles.Where(m => m is FileInfo);
                TwoList = OneList.ToList();
                bool ok = GroupDelProcedure(TwoList.ToArray(), InstallWord.OneLenght, "");//删除文件夹下的所有存储过程
                // The edition folder is BaseDirectory, UpDataName, EditionName and PageState
                // joined. Its entries are passed unfiltered, files and subfolders alike, together
                // with the edition name.
                TFiles = new DirectoryInfo(string.Concat(AppDomain.CurrentDomain.BaseDirectory, BaseInfo.UpDataName, EditionName, BaseInfo.PageState)).GetFileSystemInfos();
                ok = GroupDelProcedure(TFiles, InstallWord.OneLenght, EditionName);//删除版本文件夹下的所有存储过程
                // The HaveState folder under BaseDirectory is removed last, after both groups have
                // been processed. DeleteDir reports failure through its return value instead of
                // throwing.
                string UpDataFile = AppDomain.CurrentDomain.BaseDirectory + BaseInfo.HaveState;
                bool deleted = DeleteDir(UpDataFile);
            }
            catch (Exception ex)
            {
                string[] names = new string[] { BaseInfo.GetSqlProcedure_SerEditionInfo, ex.ToString() };
                SaveLOG.WriteErrorLog(BaseInfo.DetailLogType, names);
                // Both the catch and the normal path return true. Failures show only in the error
                // log under GetSqlProcedure_SerEditionInfo.
                return true;
            }
            return true;
        }
        /// <summary>
        /// 删除文件夹及里面的内容
        /// </summary>
        /// <param name="file">文件路径</param>
        /// <returns>true false</returns>
        public bool DeleteDir(string file)
        {
            // Any exception ends in false and nothing is rethrown. This covers the attribute
            // changes, a file deletion and the final folder removal.
            try
            {
                //去除文件夹的只读属性
                System.IO.DirectoryInfo fileInfo = new DirectoryInfo(file);
                // Attributes are reset on the folder itself before its contents are touched. Each
                // recursive call does the same for its own subfolder.
                fileInfo.Attributes = FileAttributes.Normal;
                File.SetAttributes(file, FileAttributes.Normal);
                //判断文件夹是否还存在
                if (Directory.Exists(file))
                {
                    // GetFileSystemEntries returns files and subfolders together. File.Exists
                    // tells them apart, so anything that is not a file is treated as a folder and
                    // recursed into.
                    string[] dir = Directory.GetFileSystemEntries(file);
                    for (int i = InstallWord.Zero; i < dir.Length; i += InstallWord.One)
                    {
                        string d = dir[i];
                        if (File.Exists(d))
                        {
                            File.Delete(d);
                            // Each file path is written to the delete log right after its
                            // deletion, so the log lists exactly the files removed before any
                            // failure.
                            SaveLOG.WriteDeleteLog(d);
                        }
                        else
                        {
                            // A failing subfolder is not reported at this point. If it still holds
                            // any entry, the non-recursive Directory.Delete below finds the parent
                            // not empty and throws, and this call returns false.
                            bool ok = DeleteDir(d);  //递归删除子文件夹
                        }
                    }
                    // Directory.Delete without the recursive flag only succeeds on an empty
                    // folder, which is why every entry is removed first.
                    Directory.Delete(file); //删除空文件夹
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 用于更改Wlt_SystemData 表中的Eidtion列版本说明
        /// </summary>
        /// <returns></returns>
        public bool UpdateDataEdition(string EditionName)
        {
            // Edition names map as follows: XbKey uses UpdateData with EditionTypeSeven; Xb uses
            // UpdateDataBase with EditionTypeEight; Tree uses UpdateDataBase with EditionTypeNine.
            // Any other name keeps UpdateData and an empty first statement, so only the title
            // update is sent.
            string MainSql = "";
            string EditionUpdate = InstallWord.UpdateData;
            bool result = false;
            string UpdateSystemData = InstallWord.ZwltDebugSelect;
            if (string.Equals(BaseInfo.XbKey, EditionName))
            {
                EditionUpdate = InstallWord.UpdateData;
                MainSql = string.Format(BaseInfo.EditionTypeSeven);
            }
            else if (string.Equals(BaseInfo.Xb, EditionName))
            {
                EditionUpdate = InstallWord.UpdateDataBase;
                MainSql = string.Format(BaseInfo.EditionTypeEight);
            }
            else if (string.Equals(BaseInfo.Tree, EditionName))
            {
                EditionUpdate = InstallWord.UpdateDataBase;
                MainSql = string.Format(BaseInfo.EditionTypeNine);
            }
            string LastMainSql = MainSql;
            string SqlStr6 = InstallWord.Title;
            DateTime ServTime = DateTime.Now;
            // EditionUpdate is substituted for {0} in a format string made of Title, the local
            // time and TitleEnd. The result is appended after the edition-specific statement.
            MainSql = LastMainSql + string.Format(SqlStr6 + ServTime.ToString(DBSql.CharSelect) + InstallWord.TitleEnd, EditionUpdate);
            // GetUpdateHead(EditionUpdate) goes before everything else. The result is true only
            // when the combined batch reports more rows affected than Zero.
            result = DbHelperSQL.ExecuteSql(this.GetUpdateHead(EditionUpdate) + MainSql.ToString()) > InstallWord.Zero ? true : false;
            return result;
        }
        /// <summary>
        /// 给超级管理员赋予权限
        /// </summary>
        /// <param name="UserId">超级管理员ID</param>
        /// <returns></returns>
        public string AddSuperUser(string UserId)
        {
            // Builds the script but does not run it. A check on the super user guards an insert in
            // a BEGIN/END block. Then a check on the super role guards an update, followed by an
            // insert with UserId formatted in as {0}.
            StringBuilder Sqlstr = new StringBuilder();
            Sqlstr.Append(BaseInfo.SuperUserCheck);
            Sqlstr.Append(BaseInfo.BeginSql);
            Sqlstr.Append(BaseInfo.SuperUserInsert);
            Sqlstr.Append(BaseInfo.EndSql);
            Sqlstr.Append(BaseInfo.SuperRoleCheck);
            Sqlstr.Append(BaseInfo.BeginSql);
            Sqlstr.Append(BaseInfo.SuperRoleUpdate);
            Sqlstr.AppendFormat(BaseInfo.SuperRoleInsert, UserId);
            Sqlstr.Append(BaseInfo.EndSql);
            return Sqlstr.ToString();
        }
        /// <summary>
        /// 初始化计价方式
        /// </summary>
        /// <param name="EditionName">版本名</param>
        /// <returns>true false</returns>
        public bool Initial_Belrator_PriceType(string EditionName)
        {
            // The return value is the result of Belrator_PriceType on the edition strategy from
            // ChoiceIint. The SQL run afterwards does not change it, and its exceptions propagate.
            bool Result = false;
            BasePhoneInterface limit = ChoiceIint.Instance().Choice(EditionName);
            Result = limit.Belrator_PriceType();
            StringBuilder TextStr = new StringBuilder();
            string Prtype = "";
            // XbKey maps to UpdateData, and Tree and Xb both map to UpdateDataBase. Any other name
            // leaves Prtype empty, and it is still spliced into every statement below.
            if (string.Equals(BaseInfo.XbKey, EditionName))
            {
                Prtype = InstallWord.UpdateData;
            }
            else if (string.Equals(BaseInfo.Tree, EditionName))
            {
                Prtype = InstallWord.UpdateDataBase;
            }
            else if (string.Equals(BaseInfo.Xb, EditionName))
            {
                Prtype = InstallWord.UpdateDataBase;
            }
            string CheckSql = BaseInfo.ExamStatus + Prtype + BaseInfo.CheckCondition;
            // This check decides whether the price-type batch runs; Prtype sits between ExamStatus
            // and CheckCondition.
            DataTable dt = DbHelperSQL.Query(CheckSql).Tables[0];
            DateTime time;
            if (dt.Rows.Count > InstallWord.Zero)
            {
                TextStr = new StringBuilder();
                TextStr.Append(BaseInfo.InsertRalmevelPriceType + Prtype + BaseInfo.InsertRalmevelPriceAnyCase);
                TextStr.Append(BaseInfo.InsertTableSqL);
                time = DateTime.Now;
                // The insert values are PriceTypeValues, Prtype, PriceTypeDate and the local time
                // in DBSql.CharSelect format. They are joined without separators and closed by
                // InsertTableSqLAnyCase.
                TextStr.Append(string.Concat(new string[] { BaseInfo.PriceTypeValues, Prtype, BaseInfo.PriceTypeDate, time.ToString(DBSql.CharSelect), BaseInfo.InsertTableSqLAnyCase }));
                int Line = DbHelperSQL.ExecuteSql(TextStr.ToString());
            }
            // TextStr is not reset after the price-type batch. When the check found rows, the
            // batch sent below repeats those statements before the registration statements; when
            // it found none, the batch holds only the registration part.
            TextStr.Append(BaseInfo.MainSqls);
            TextStr.Append(BaseInfo.RalmevelRegisterServer);
            time = DateTime.Now;
            // Prtype appears twice in the registration values: once after RegisterValues and once
            // after RegisterType, with the local time between them.
            TextStr.Append(string.Concat(new string[] { BaseInfo.RegisterValues, Prtype, BaseInfo.RegisterDate, time.ToString(DBSql.CharSelect), BaseInfo.RegisterType, Prtype, BaseInfo.RegisterValuesEnd }));
            TextStr.Append(BaseInfo.RegisterEnd);
            int Count = DbHelperSQL.ExecuteSql(TextStr.ToString());
            return Result;
        }
        /// <summary>
        /// 初始化权限
        /// </summary>
        /// <returns>true false</returns>
        public bool Initial_Belrator_UserLimit(string EditionName)
        {
            // PriceUpdata runs first and unconditionally, before the edition strategy is chosen.
            // Both it and Initial_Belrator_UserLimitNew must return true for the LimitExtent
            // update to run.
            StringBuilder SqlStr = new StringBuilder();
            bool limit = false;
            bool limtupdation = false;
            limtupdation = this.PriceUpdata();
            BasePhoneInterface limt = ChoiceIint.Instance().Choice(EditionName);
            limit = limt.Initial_Belrator_UserLimitNew();
            if (limit && limtupdation)
            {
                // The version is UpdateData only for XbKey. Every other edition, unknown names
                // included, gets UpdateDataBase, whereas Initial_Belrator_PriceType gives unknown
                // names an empty value.
                string version = InstallWord.UpdateDataBase;
                if (EditionName == BaseInfo.XbKey)
                {
                    version = InstallWord.UpdateData;
                }
                string CountSql = string.Format(BaseInfo.LimitExtent, version);
                // LimitExtent receives the version as {0}. The method returns true only when the
                // update affects more than Zero rows.
                return DbHelperSQL.ExecuteSql(CountSql) > InstallWord.Zero ? true : false;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 判断限制数据结构改动
        /// </summary>
        /// <returns></returns>
        public bool Initial_Belrator_UserLimitParNew()
        {
            // The statement is logged through WriteLogNew before it runs, so it appears in the log
            // even if execution throws. Exceptions are not caught here.
            string SqlStr = BaseInfo.ParLimitAlter;
            SaveLOG.WriteLogNew(SqlStr);
            bool limit = DbHelperSQL.ExecuteSql(SqlStr.ToString()) > InstallWord.Zero ? true : false;
            return limit;
        }
        /// <summary>
        /// 更新用户限制表
        /// </summary>
        /// <param name="limitmodel"></param>
        /// <returns>true false</returns>
        public bool SetBelrator_UserLimit(List<Initial_Belrator_UserLimitNewModel> limitmodel)
        {
            // A null list throws inside the try and returns false. An empty list still sends
            // ExecuteSql followed by both LimitExtent fragments.
            try
            {
                // All models go into one batch that is executed once. An exception anywhere in
                // building or running it is logged under InfoLog.DetailInfo and gives false.
                string SqlStr = BaseInfo.ExecuteSql;
                for (int i = InstallWord.Zero; i < limitmodel.Count; i += InstallWord.One)
                {
                    // Each model adds one Executesqlalter fragment with twenty arguments. Argument
                    // {3} is the loop index plus One, so reordering the list changes the value
                    // each row gets there. A placeholder above {19} in the fragment throws
                    // FormatException.
                    SqlStr += String.Format(BaseInfo.Executesqlalter, limitmodel[i].UserId, limitmodel[i].ItemCode, limitmodel[i].PlatForm, i + InstallWord.One, limitmodel[i].BasePlatForm, limitmodel[i].DecimalType, limitmodel[i].UserDeadline, limitmodel[i].UserDeadlineDetail, limitmodel[i].PassWordDefaultTime, limitmodel[i].PassWordDeadlineForAnswerTime, limitmodel[i].PassWordDeadlineForContinueTime, limitmodel[i].OnlyVioce, limitmodel[i].OnlyPassword, limitmodel[i].OnlyVioceAndHis, limitmodel[i].OnlyPasswordAndHis, limitmodel[i].PasswordMet, limitmodel[i].PasswordMetAndHis, limitmodel[i].PwdInputErrCtl, limitmodel[i].PwdCtlSpace, limitmodel[i].PwdCtlTime);
                }
                // LimitExtent1 and LimitExtent2 follow all per-model fragments in the same batch,
                // so they run after every row statement.
                SqlStr += string.Format(BaseInfo.LimitExtent1);
                SqlStr += string.Format(BaseInfo.LimitExtent2);
                SaveLOG.WriteLogNew(SqlStr);
                // True only when the batch reports more rows affected than Zero.
                return DbHelperSQL.ExecuteSql(SqlStr.ToString()) > InstallWord.Zero ? true : false;

            }
            catch (Exception ex)
            {
                string[] names = new string[] { InfoLog.DetailInfo, ex.ToString() };
                SaveLOG.WriteErrorLog(BaseInfo.DetailLogType, names);
                return false;
            }
        }
        /// <summary>
        /// 在数据库里建表并写入注册信息
        /// </summary>
        /// <param name="virtualname">虚拟名</param>
        /// <returns></returns>
        public bool CreateRalmevelSystemDataStructure(string virtualname)
        {
            StringBuilder RetStr = new StringBuilder();
            // The first table is created only if absent. The fragments appended in order are
            // IfNotExists, the table name, BeginCreate, the first column, CreateLeft, columns 02
            // to 12, TableEnd and GoLine.
            RetStr.Append(InstallWord.IfNotExists);
            RetStr.Append(InstallWord.CreateRalmevel_SystemData);
            RetStr.Append(InstallWord.BeginCreate);
            RetStr.Append(InstallWord.SystemData01);
            RetStr.Append(InstallWord.CreateLeft);
            RetStr.Append(InstallWord.SystemData02);
            RetStr.Append(InstallWord.SystemData03);
            RetStr.Append(InstallWord.SystemData04);
            RetStr.Append(InstallWord.SystemData05);
            RetStr.Append(InstallWord.SystemData06);
            RetStr.Append(InstallWord.SystemData07);
            RetStr.Append(InstallWord.SystemData08);
            RetStr.Append(InstallWord.SystemData09);
            RetStr.Append(InstallWord.SystemData10);
            RetStr.Append(InstallWord.SystemData11);
            RetStr.Append(InstallWord.SystemData12);
            RetStr.Append(InstallWord.TableEnd);
            RetStr.Append(InstallWord.GoLine);
            // The result does not depend on any row count from these statements. The method
            // returns true once every statement has run, and an exception outside the web-service
            // block propagates to the caller.
            int rows = OperDb.ExecuteSqlNew(RetStr.ToString());
            string ServerDate = "";
            string RegisterTwo = "";
            string RegisterOne = "";
            string RegisterDecrypt = "";
            string RegisterFour = "";
            string RegisterThree = "";
            string RegisterInfo;
            DataTable CheckTable;
            string InitSql;
            try
            {
                // The server date is fetched as in GetDate, but from the address given by
                // GetServerUrl. Any failure is swallowed and leaves ServerDate empty.
                Hashtable ht = new Hashtable();
                string strUrl = BaseInfo.UrlHead + this.GetServerUrl() + BaseInfo.ServiceWeb;
                XmlDocument xmlDoc = webService.QueryWebService(strUrl, BaseInfo.GetSysDate, ht);
                XmlNodeList resultNode = xmlDoc.DocumentElement.ChildNodes;
                string result3 = string.Empty;
                foreach (XmlNode node in resultNode)
                {
                    result3 += node.InnerText;
                }
                // Only a non-empty reply replaces ServerDate.
                if (result3.Length > InstallWord.Zero)
                {
                    ServerDate = result3;
                }
            }
            catch
            {
            }
            // When no server date was obtained, the local clock's default string form is used
            // instead, and that form follows the current culture.
            if (Convert.ToString(ServerDate).Trim() == "")
            {
                DateTime now = DateTime.Now;
                ServerDate = now.ToString();
            }
            // GetRegisterInfo's result passes through ClassRoomDeal.TruncateZero. An empty result
            // skips the registration insert entirely.
            RegisterInfo = ClassRoomDeal.TruncateZero(this.GetRegisterInfo(virtualname));
            if (string.IsNullOrEmpty(RegisterInfo) == false)
            {
                // The text must split into at least five '|' fields, or indexing throws outside
                // any try. The insert takes fields 4, 2, 0, decrypted 1, then 3. For example,
                // "a|b|c|d|e" inserts e, c, a, the decryption of b, then d, after the identifier
                // and ServerDate twice.
                string[] infos = RegisterInfo.Split('|');
                RegisterOne = infos[0];
                RegisterDecrypt = des.Decrypt(infos[1], BaseInfo.DesKey);
                RegisterTwo = infos[2];
                RegisterFour = infos[3];
                RegisterThree = infos[4];
                RetStr.Length = 0;
                RetStr.Append(InstallWord.RegisterInsert);
                // The identifier is encrypted with PcKey here, not DesKey, and inserted as Encrypt
                // returns it. Every other value goes through SqlText, which only doubles quotes,
                // so any surrounding quotes come from ValuesStart, Comma and ValuesEnd.
                RetStr.Append(string.Concat(new string[] { InstallWord.ValuesStart, des.Encrypt(GetProductPCMACaddress(virtualname), InstallWord.PcKey), InstallWord.Comma, SqlText(ServerDate), InstallWord.Comma, SqlText(ServerDate), InstallWord.Comma, SqlText(RegisterThree), InstallWord.Comma, SqlText(RegisterTwo), InstallWord.Comma, SqlText(RegisterOne), InstallWord.Comma, SqlText(RegisterDecrypt), InstallWord.Comma, SqlText(RegisterFour), InstallWord.ValuesEnd }));
                int registerRows = OperDb.ExecuteSqlNew(RetStr.ToString());
            }
            RetStr.Length = 0;
            // The lookup uses the same PcKey encryption as the insert above, so it finds that row
            // when GetProductPCMACaddress returns the same text both times.
            RetStr.Append(InstallWord.RegisterCheck + des.Encrypt(GetProductPCMACaddress(virtualname), InstallWord.PcKey) + BaseInfo.HardSelect1);
            CheckTable = OperDb.QueryNew(RetStr.ToString()).Tables[0];
            // When no row exists for this machine, a fallback row is inserted. It holds the
            // identifier, ServerDate twice, five empty positions with nothing between their
            // commas, and the escaped virtual name last.
            if (CheckTable.Rows.Count == InstallWord.Zero)
            {
                RetStr.Length = 0;
                RetStr.Append(InstallWord.RegisterInsertNew);
                RetStr.Append(string.Concat(new string[] { InstallWord.ValuesStart, des.Encrypt(GetProductPCMACaddress(virtualname), InstallWord.PcKey), InstallWord.Comma, SqlText(ServerDate), InstallWord.Comma, SqlText(ServerDate), InstallWord.Comma, string.Empty, InstallWord.Comma, string.Empty, InstallWord.Comma, string.Empty, InstallWord.Comma, string.Empty, InstallWord.Comma, string.Empty, InstallWord.Comma, SqlText(virtualname), InstallWord.ValuesEnd }));
                int newRows = OperDb.ExecuteSqlNew(RetStr.ToString());
            }
            RetStr = new StringBuilder();
            // The system-data index statement is wrapped in BeginLine and EndLine, not the
            // BeginSql/EndSql pair used by the column helpers.
            RetStr.Append(InstallWord.SystemDataIndex01);
            RetStr.Append(BaseInfo.BeginLine);
            RetStr.Append(InstallWord.SystemDataIndex02);
            RetStr.Append(BaseInfo.EndLine);
            int indexRows = OperDb.ExecuteSqlNew(RetStr.ToString());
            RetStr = new StringBuilder();
            // The second table follows the same guarded pattern and puts StampColumn before its
            // last column fragment. TableTwoInit then runs as its own statement.
            RetStr.Append(InstallWord.IfNotExists);
            RetStr.Append(InstallWord.TableTwo01);
            RetStr.Append(InstallWord.BeginCreate);
            RetStr.Append(InstallWord.TableTwo02);
            RetStr.Append(InstallWord.CreateLeft);
            RetStr.Append(InstallWord.TableTwo03);
            RetStr.Append(InstallWord.TableTwo04);
            RetStr.Append(InstallWord.TableTwo05);
            RetStr.Append(InstallWord.TableTwo06);
            RetStr.Append(InstallWord.TableTwo07);
            RetStr.Append(InstallWord.TableTwo08);
            RetStr.Append(InstallWord.TableTwo09);
            RetStr.Append(InstallWord.TableTwo10);
            RetStr.Append(InstallWord.TableTwo11);
            RetStr.Append(InstallWord.TableTwo12);
            RetStr.Append(InstallWord.TableTwo13);
            RetStr.Append(InstallWord.TableTwo14);
            RetStr.Append(InstallWord.StampColumn);
            RetStr.Append(InstallWord.TableTwo15);
            RetStr.Append(InstallWord.TableEnd);
            RetStr.Append(InstallWord.GoLine);
            int tableTwoRows = OperDb.ExecuteSqlNew(RetStr.ToString());
            // string.Format without arguments only unescapes doubled braces in TableTwoInit. The
            // same holds for TableFiveInit, InitDataCheck and every InitData call below.
            InitSql = string.Format(InstallWord.TableTwoInit);
            int initRows = OperDb.ExecuteSqlNew(InitSql.ToString());
            RetStr = new StringBuilder();
            // The third table has four fragments after BeginCreate and no CreateLeft. Its index is
            // then created in a separate statement.
            RetStr.Append(InstallWord.IfNotExists);
            RetStr.Append(InstallWord.TableThree01);
            RetStr.Append(InstallWord.BeginCreate);
            RetStr.Append(InstallWord.TableThree02);
            RetStr.Append(InstallWord.TableThree03);
            RetStr.Append(InstallWord.TableThree04);
            RetStr.Append(InstallWord.TableThree05);
            RetStr.Append(InstallWord.TableEnd);
            RetStr.Append(InstallWord.GoLine);
            int tableThreeRows = OperDb.ExecuteSqlNew(RetStr.ToString());
            RetStr = new StringBuilder();
            RetStr.Append(InstallWord.TableThreeIndex01);
            RetStr.Append(BaseInfo.BeginLine);
            RetStr.Append(InstallWord.TableThreeIndex02);
            RetStr.Append(BaseInfo.EndLine);
            int tableThreeIndexRows = OperDb.ExecuteSqlNew(RetStr.ToString());
            RetStr = new StringBuilder();
            // The fourth table ends with TableClose instead of TableEnd and GoLine. Like the
            // second table, it carries StampColumn before its final column fragment.
            RetStr.Append(InstallWord.IfNotExists);
            RetStr.Append(InstallWord.TableFour01);
            RetStr.Append(InstallWord.BeginCreate);
            RetStr.Append(InstallWord.TableFour02);
            RetStr.Append(InstallWord.TableFour03);
            RetStr.Append(InstallWord.TableFour04);
            RetStr.Append(InstallWord.TableFour05);
            RetStr.Append(InstallWord.TableFour06);
            RetStr.Append(InstallWord.TableFour07);
            RetStr.Append(InstallWord.TableFour08);
            RetStr.Append(InstallWord.TableFour09);
            RetStr.Append(InstallWord.TableFour10);
            RetStr.Append(InstallWord.StampColumn);
            RetStr.Append(InstallWord.TableFour11);
            RetStr.Append(InstallWord.TableClose);
            int tableFourRows = OperDb.ExecuteSqlNew(RetStr.ToString());
            RetStr = new StringBuilder();
            RetStr.Append(InstallWord.TableFourIndex01);
            RetStr.Append(BaseInfo.BeginLine);
            RetStr.Append(InstallWord.TableFourIndex02);
            RetStr.Append(BaseInfo.EndLine);
            int tableFourIndexRows = OperDb.ExecuteSqlNew(RetStr.ToString());
            RetStr = new StringBuilder();
            // The fifth table statement starts directly with TableFive01, with no IfNotExists
            // prefix. TableFiveInit runs next as a separate statement.
            RetStr.Append(InstallWord.TableFive01);
            RetStr.Append(InstallWord.BeginCreate);
            RetStr.Append(InstallWord.TableFive02);
            RetStr.Append(InstallWord.TableFive03);
            RetStr.Append(InstallWord.TableFive04);
            RetStr.Append(InstallWord.TableFive05);
            RetStr.Append(InstallWord.TableFive06);
            RetStr.Append(InstallWord.TableFive07);
            RetStr.Append(InstallWord.TableFive08);
            RetStr.Append(InstallWord.TableFive09);
            RetStr.Append(InstallWord.TableFive10);
            RetStr.Append(InstallWord.TableFive11);
            RetStr.Append(InstallWord.TableFive12);
            RetStr.Append(InstallWord.TableFive13);
            RetStr.Append(InstallWord.TableFive14);
            RetStr.Append(InstallWord.TableClose);
            int tableFiveRows = OperDb.ExecuteSqlNew(RetStr.ToString());
            RetStr = new StringBuilder();
            RetStr.Append(string.Format(InstallWord.TableFiveInit));
            int tableFiveInitRows = OperDb.ExecuteSqlNew(RetStr.ToString());
            RetStr.Length = 0;
            RetStr.Append(string.Format(InstallWord.InitDataCheck));
            // The seed data runs only when InitDataCheck returns no rows, so existing data is left
            // alone on a repeated run.
            CheckTable = OperDb.QueryNew(RetStr.ToString()).Tables[0];
            if (CheckTable.Rows.Count > InstallWord.Zero)
            {
            }
            else
            {
                // The five seed statements run one at a time, 01 to 05 in order. An exception in
                // one stops the rest and propagates.
                RetStr.Length = 0;
                RetStr.Append(string.Format(InstallWord.InitData01));
                int initOne = OperDb.ExecuteSqlNew(RetStr.ToString());
                RetStr.Length = 0;
                RetStr.Append(string.Format(InstallWord.InitData02));
                int initTwo = OperDb.ExecuteSqlNew(RetStr.ToString());
                RetStr.Length = 0;
                RetStr.Append(string.Format(InstallWord.InitData03));
                int initThree = OperDb.ExecuteSqlNew(RetStr.ToString());
                RetStr.Length = 0;
                RetStr.Append(string.Format(InstallWord.InitData04));
                int initFour = OperDb.ExecuteSqlNew(RetStr.ToString());
                RetStr.Length = 0;
                RetStr.Append(string.Format(InstallWord.InitData05));
                int initFive = OperDb.ExecuteSqlNew(RetStr.ToString());
            }
            return true;
        }
        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal; for
            // example, it's becomes it''s. It adds no surrounding quotes, and null is returned as
            // null.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 在客户端数据库中建表
        /// </summary>
        /// <returns>true false</returns>
        public bool CreateTableStructure()
        {
            try
            {
                // The database name from DbNameSafe sits between EscisorName and ColumnKind. The
                // statement is logged with WriteLogAlter before it runs.
                string str = this.DbNameSafe();
                string MainSql = string.Format(BaseInfo.EscisorName + str + BaseInfo.ColumnKind);
                SaveLOG.WriteLogAlter(MainSql);
                // Any exception is logged under CreateTableStructureInfo and gives false.
                // Otherwise the result is true whatever row count comes back.
                int row = DbHelperSQL.ExecuteSql(MainSql);
            }
            catch (Exception ex)
            {
                string[] names = new string[] { InfoLog.CreateTableStructureInfo, ex.ToString() };
                SaveLOG.WriteErrorLog(BaseInfo.DetailLogType, names);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 升级数据库结构
        /// </summary>
        /// <returns>t f</returns>
        public bool UpgradeTableStructure()
        {
            // VersionValidation is parsed the same way as in UpgradeTableData. Only
            // HistoricalVersion77.TableStructure runs here, and only for versions at or below
            // Three.
            double ver = InstallWord.DefautVesion;
            try
            {
                //版本号验证，特殊字符ALT+050
                string validation = Convert.ToString(VersionValidation);
                char[] flag = new char[] { (char)InstallWord.ConvertOne };
                ver = Convert.ToDouble(validation.Trim(flag).Substring(InstallWord.VersionStart, InstallWord.VersionLength));
                if (ver <= InstallWord.Three)
                {
                    HistoricalVersion77 HistV77 = new HistoricalVersion77();
                    bool ok77 = HistV77.TableStructure();
                }
            }
            catch (Exception ex)
            {
                // Parsing and upgrade errors are logged under UpgradeTableStructureInfo, and the
                // method still returns true on every path.
                string[] names = new string[] { InfoLog.UpgradeTableStructureInfo, ex.ToString() };
                SaveLOG.WriteErrorLog(BaseInfo.DetailLogType, names);
            }
            return true;
        }
        /// <summary>
        /// 在表格中新增一列
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ColumnName">列名</param>
        /// <param name="DataType">属性</param>
        /// <param name="Constraint">约束</param>
        /// <returns>结果串</returns>
        public string AddColumn(string TableName, string ColumnName, string DataType, string Constraint)
        {
            // The guard and the ALTER statement are fragments concatenated without separators, so
            // spacing and quoting come from the BaseInfo fragments. SpaceKey is what separates
            // column name, type and constraint.
            StringBuilder Sqlstr = new StringBuilder();
            string[] sName = new string[]
            {
                BaseInfo.IfRalmevel,
                TableName,
                BaseInfo.UISettingsCol,
                ColumnName,
                BaseInfo.UISettingsColType,
            };
            Sqlstr.Append(string.Concat(sName));
            Sqlstr.Append(BaseInfo.BeginSql);
            string[] sNameText = new string[]
            {
                BaseInfo.AlterTableAdd,
                TableName,
                BaseInfo.AddColumnKey,
                ColumnName,
                BaseInfo.SpaceKey,
                DataType,
                BaseInfo.SpaceKey,
                Constraint
            };
            // Example: table T, column C, type int and constraint NULL give AlterTableAdd, T,
            // AddColumnKey, C, SpaceKey, int, SpaceKey, NULL in that order. An empty constraint
            // leaves a trailing SpaceKey.
            Sqlstr.Append(string.Concat(sNameText));
            Sqlstr.Append(BaseInfo.EndSql);
            Sqlstr.Append(BaseInfo.GoSql);
            // The script runs immediately, and the same text is also returned.
            int Line = DbHelperSQL.ExecuteSql(Sqlstr.ToString());
            return Sqlstr.ToString();
        }
        /// <summary>
        /// 在指定数据库的表格中新增一列
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DataType"></param>
        /// <param name="Constraint"></param>
        /// <param name="DatabaleName"></param>
        /// <returns></returns>
        public string SySAddColumn(string TableName, string ColumnName, string DataType, string Constraint, string DatabaleName)
        {
            // Works like AddColumn, but DatabaleName is inserted three times. It appears twice in
            // the guard, around IfDatabaleKey, and once before FifhKey in the ALTER statement to
            // qualify the table.
            StringBuilder Sqlstr = new StringBuilder();
            string[] sName = new string[]
            {
                BaseInfo.DataSerSql,
                DatabaleName,
                BaseInfo.IfDatabaleKey,
                DatabaleName,
                BaseInfo.DataDepotKey,
                TableName,
                BaseInfo.UISettingsCol,
                ColumnName,
                BaseInfo.UISettingsColType,
            };
            Sqlstr.Append(string.Concat(sName));
            Sqlstr.Append(BaseInfo.BeginSql);
            string[] sNameText = new string[]
            {
                BaseInfo.AlterTableAdd,
                DatabaleName,
                BaseInfo.FifhKey,
                TableName,
                BaseInfo.AddColumnKey,
                ColumnName,
                BaseInfo.SpaceKey,
                DataType,
                BaseInfo.SpaceKey,
                Constraint
            };
            Sqlstr.Append(string.Concat(sNameText));
            Sqlstr.Append(BaseInfo.EndSql);
            Sqlstr.Append(BaseInfo.GoSql);
            int Line = DbHelperSQL.ExecuteSql(Sqlstr.ToString());
            return Sqlstr.ToString();
        }
        /// <summary>
        /// 在表格中删除一列
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ColumnName">列名</param>
        /// <returns>结果串</returns>
        public string DelColumn(string TableName, string ColumnName)
        {
            // Unlike AddColumn, this only builds the guarded drop-column text between BeginLine
            // and EndLine. It returns the text without executing it.
            StringBuilder TextStr = new StringBuilder();
            string[] Build = new string[]
            {
                BaseInfo.CommonSql,
                TableName,
                BaseInfo.DropCommon,
                ColumnName,
                BaseInfo.UISettingsColType,
            };
            TextStr.Append(string.Concat(Build));
            TextStr.Append(BaseInfo.BeginLine);
            TextStr.Append(string.Concat(BaseInfo.AlterTable, TableName, BaseInfo.DropColumn, ColumnName));
            TextStr.Append(BaseInfo.EndLine);
            return TextStr.ToString();
        }
        /// <summary>
        /// 用来给指定列添加约束
        /// </summary>
        /// <param name="TabelName"></param>
        /// <param name="ColumnName"></param>
        /// <param name="Default"></param>
        /// <returns></returns>
        public string MedifyConstraint(string TabelName, string ColumnName, string Default)
        {
            // The constraint lookup for the column runs first. When it returns rows, only the name
            // in the first row's first cell is dropped, so any further constraints it lists
            // remain.
            string RetStr = string.Empty;
            DataTable CheckTable = new DataTable();
            string[] QueryText = new string[]
            {
                BaseInfo.QueryConstraintsForColumn,
                TabelName,
                BaseInfo.ConstraintsColumn,
                ColumnName,
                BaseInfo.ConstraintsEnd
            };
            RetStr = string.Concat(QueryText);
            CheckTable = DbHelperSQL.Query(RetStr).Tables[0];
            if (CheckTable.Rows.Count > InstallWord.Zero)
            {
                // The drop is AlterTable, the table, DrapConstrains and that name, and it runs
                // before the new constraint is added.
                RetStr = string.Concat(BaseInfo.AlterTable, TabelName, BaseInfo.DrapConstrains, Convert.ToString(CheckTable.Rows[InstallWord.Zero][InstallWord.Zero]));
                int ExeCount = DbHelperSQL.ExecuteSql(RetStr);
            }
            string[] MedifyText = new string[]
            {
                BaseInfo.MedifyConstraints,
                TabelName,
                BaseInfo.DefaultKey,
                Default,
                BaseInfo.ForKey,
                ColumnName,
                BaseInfo.MedifyConstraintsEnd
            };
            // Default is placed raw between DefaultKey and ForKey, so it must already be valid
            // SQL. This add statement, not the drop statement, is what the method returns.
            RetStr = string.Concat(MedifyText);
            int Exectcount = DbHelperSQL.ExecuteSql(RetStr);
            return RetStr.ToString();
        }
        /// <summary>
        /// 在表格中添加索引
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ColumnName">列名</param>
        /// <param name="IndexName">索引名</param>
        /// <returns></returns>
        public string AddIndex(string TableName, string ColumnName, string IndexName)
        {
            // The guard checks IndexName on the table, and CREATE INDEX runs only inside its
            // BEGIN/END block. ColumnName goes between IndexLeft and IndexRight exactly as given.
            StringBuilder Sqlstr = new StringBuilder();
            string[] SqlOne = new string[]
            {
                BaseInfo.IndexCheck,
                TableName,
                BaseInfo.Constrains,
                IndexName,
                BaseInfo.UISettingsColType,
            };
            Sqlstr.Append(string.Concat(SqlOne));
            Sqlstr.Append(BaseInfo.BeginSql);
            string[] SqlTwo = new string[]
            {
                BaseInfo.CreateIndex,
                IndexName,
                BaseInfo.IndexOn,
                TableName,
                BaseInfo.IndexLeft,
                ColumnName,
                BaseInfo.IndexRight,
            };
            Sqlstr.Append(string.Concat(SqlTwo));
            Sqlstr.Append(BaseInfo.EndSql);
            // Executes the script immediately and returns the same text.
            int Line = DbHelperSQL.ExecuteSql(Sqlstr.ToString());
            return Sqlstr.ToString();
        }


        /// <summary>
        /// 更新用户限制表的信息
        /// </summary>
        /// <param name="LimitList"></param>
        /// <param name="TopCLimitList"></param>
        public List<Initial_Belrator_UserLimitNewModel> UpdateUserLimit(List<Initial_Belrator_UserLimitNewModel> LimitList, List<Initial_Belrator_UserLimitNewModel> TopCLimitList)
        {
            // A null limit list yields null. A missing or too short override list returns
            // LimitList untouched.
            if (LimitList == null)//用户限制表为空
            {
                return null;
            }
            else if (TopCLimitList == null)
            {
                return LimitList;
            }
            else if (TopCLimitList.Count() <= InstallWord.One)//默认值为一条
            {
                return LimitList;
            }
            else
            {
                // Each override replaces the last existing entry with the same ItemCode and is
                // appended either way. Replaced entries therefore move to the end, and earlier
                // duplicates stay. Example: [A1, B1, A2] with overrides [A9, C9] becomes [A1, B1,
                // A9, C9].
                foreach (var item in TopCLimitList)
                {
                    if ((LimitList.Where(u => u.ItemCode == item.ItemCode)).Count() > InstallWord.Zero)
                    {
                        var LimitIfIn = LimitList.Where(u => u.ItemCode == item.ItemCode).Last();
                        bool IfRemove = LimitList.Remove(LimitIfIn);  //先将原有的删除
                        LimitList.Add(item);
                    }
                    else
                    {
                        LimitList.Add(item);
                    }
                }
                // LimitList is changed in place, and the same instance is returned, so the
                // caller's list reflects the merge.
                return LimitList;
            }
        }
        /// <summary>
        /// 获取扩容账户信息
        /// </summary>
        /// <param name="Virtual"></param>
        /// <returns></returns>
        private Belrator_UserPCInfoModel GetUserPCInfo(string Virtual)
        {
            // Returns an empty model with PCID unset when the query gives One row or fewer. Fields
            // are read from row One, which exists only when the count exceeds One.
            string SqlStr = BaseInfo.UserPCInfo;
            Belrator_UserPCInfoModel Up = new Belrator_UserPCInfoModel();
            string PCID = Convert.ToString(GetProductPCMACaddress(Virtual)).Trim();
            string ExtraWhere = "";
            // The extra filter is added only for a non-empty name, with single quotes doubled as
            // in SqlText. The name is also passed separately as the OutHardInfo parameter, empty
            // when missing.
            if (string.IsNullOrEmpty(Virtual) == false)
            {
                ExtraWhere = string.Concat(ExtraWhere, BaseInfo.HardWhere, Virtual.Replace("'", "''"), BaseInfo.HardSelect);
            }
            SqlParameter[] allParams = new SqlParameter[1];
            allParams[0] = OperDb.SetSqlParamVaules(BaseInfo.OutHardInfo, string.IsNullOrEmpty(Virtual) ? "" : Virtual);
            // UpdatePCInfo receives ExtraWhere as {0}, so with no name the filter slot stays
            // empty.
            string SqlStrNow = string.Format(BaseInfo.UpdatePCInfo, ExtraWhere);
            DataTable dt = OperDb.QueryNew(SqlStrNow.ToString(), allParams).Tables[0];
            if (dt.Rows.Count > InstallWord.One)
            {
                Up.PCID = PCID;
                Up.HardName = Convert.ToString(dt.Rows[InstallWord.One][BaseInfo.HardName]);
                Up.HardWord = Convert.ToString(dt.Rows[InstallWord.One][BaseInfo.HardWord]);
                Up.Xk = Convert.ToString(dt.Rows[InstallWord.One][BaseInfo.Xk]);
                Up.PublicServName = Convert.ToString(dt.Rows[InstallWord.One][BaseInfo.PublicServName]);
                Up.LocalAddress = Convert.ToString(dt.Rows[InstallWord.One][BaseInfo.LocalAddress]);
                Up.UserName = Convert.ToString(dt.Rows[InstallWord.One][BaseInfo.RalmevelUserName]);
                Up.UserQQ = Convert.ToString(dt.Rows[InstallWord.One][BaseInfo.RalmevelUserQQ]);
                Up.UserTel = Convert.ToString(dt.Rows[InstallWord.One][BaseInfo.RalmevelUserTel]);
                Up.EMail = Convert.ToString(dt.Rows[InstallWord.One][BaseInfo.RalmevelUserMail]);
                Up.Remark = Convert.ToString(dt.Rows[InstallWord.One][BaseInfo.RalmevelRemark]);
                // InfoType holds the text of the UserPCInfo constant, not a value from the result
                // row.
                Up.InfoType = SqlStr;
            }
            return Up;
        }

        /// <summary>
        /// 验证电脑是否正常
        /// </summary>
        /// <param name="WXSerUrl"></param>
        /// <param name="Virtual"></param>
        /// <param name="pcid"></param>
        /// <returns></returns>
        private string GetZT(string WXSerUrl, string Virtual, string pcid)
        {
            // Returns an empty string without calling the service unless the query yields more
            // than One rows. Then every row, including the first, becomes one model.
            List<UserPCZTModel> li = new List<UserPCZTModel>();
            string PCID = pcid;
            string ExtraWhere = "";
            if (string.IsNullOrEmpty(Virtual) == false)
            {
                // The filter is appended directly after UpdatePCzt, with quotes in the name
                // doubled.
                ExtraWhere = BaseInfo.HardWhere1 + Virtual.Replace("'", "''") + BaseInfo.HardSelect1;
            }
            string SqlStrNow = BaseInfo.UpdatePCzt + ExtraWhere;
            DataTable dt = OperDb.QueryNew(SqlStrNow.ToString()).Tables[0];
            if (dt.Rows.Count > InstallWord.One)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Each model gets the caller's pcid, today's date twice in DayFormat, the
                    // fixed ZtPlatForm, three columns from the row and an empty IfZt.
                    li.Add(new UserPCZTModel()
                    {
                        PCID = PCID,
                        Days = DateTime.Now.ToString(BaseInfo.DayFormat),
                        PlatForm = BaseInfo.ZtPlatForm,
                        BelongOthernetEdition = Convert.ToString(row[BaseInfo.HardWord]),
                        IfExtensive = Convert.ToString(row[BaseInfo.Xk]),
                        UserQQ = Convert.ToString(row[BaseInfo.RalmevelUserQQ]),
                        CheckDate = DateTime.Now.ToString(BaseInfo.DayFormat),
                        IfZt = ""
                    });
                }
                // Newtonsoft.Json serializes the list as one JSON array; for example, two rows
                // give an array of two objects. Param is prefixed, the text is posted to UrlHead,
                // WXSerUrl and Getpadsyksbh_Ser joined, and the service reply is returned.
                string ZtInfo = JsonConvert.SerializeObject(li);
                string TMPUrl = BaseInfo.UrlHead + WXSerUrl + BaseInfo.Getpadsyksbh_Ser;
                return webService.PostData(TMPUrl, BaseInfo.Param + ZtInfo);
            }
            else return "";
        }
    }

}
