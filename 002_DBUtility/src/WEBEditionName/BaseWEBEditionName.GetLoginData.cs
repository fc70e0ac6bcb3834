/*
 * Reads and writes registration and login data for the networked edition, and clears promotion
 * rules for an account set, all in a SQLite database chosen by the DbName argument through
 * SQLiteHelper.CONN. Each method builds its SQL as text, passes caller values through
 * EscapeSqlText so they sit inside quoted literals, and runs each statement on its own with no
 * state kept between calls. The registration methods read CRM_Config, PB_COMPANYTYPE and
 * PB_CacheValue. The login methods read and update PB_ML_USER.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 网络版用户名设置主体
    /// </summary>
    public abstract partial class BaseWEBEditionName
    {
        /// <summary>
        /// 抽象对象声明不对外开放（上下级之间的纽带）
        /// </summary>
        /// <param name="imie">用户识别</param>
        /// <param name="name">用户名</param>
        /// <param name="type">更新类型</param>
        /// <param name="tel">用户联系电话</param>
        /// <param name="virual">账套名称</param>
        /// <param name="DbName">账套数据源</param>
        /// <returns></returns>
        public abstract DataTable GetLoginData(string imie, string name, string type, string tel,string virual, string DbName);
        /// <summary>
        /// 网络版登录是的查询逻辑
        /// </summary>
        /// <param name="searchUserName">用户名字</param>
        /// <param name="page">第几页</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="total">总行数</param>
        /// <param name="DBName">数据源</param>
        /// <returns></returns>
        public virtual DataTable GetLoginData(string searchUserName, int page, int pageSize, ref int total, string DBName)
        {
            // The base version returns an empty table with no columns and leaves total unchanged;
            // subclasses that support paging must override it.
            return new DataTable();
        }
        /// <summary>
        /// 获取注册的信息
        /// </summary>
        /// <param name="DbName">数据源</param>
        /// <param name="Virtual">账套名称</param>
        /// <returns></returns>
        public string GetTijiao(string DbName,string Virtual) {
            // When Virtual is null or empty, bbt stays "", so the queries below compare
            // VirtualName = '' rather than testing for NULL.
            string bbt = "";
            if (!string.IsNullOrEmpty(Virtual))
            {
                bbt = EscapeSqlText(Virtual);
            }
            // The config table query runs again for each value read below, so each check is a
            // fresh read. When CRM_Config has no rows, the method returns "".
            if (SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), Program.V.CRM_Config_Table).Rows.Count > 0)
            {
                // The three fields are joined and compared with "", so this holds when any one of
                // CstmName, Tel or Person has text. For example "" + "123" + "" gives "123". It
                // also needs at least three PB_COMPANYTYPE rows sharing the company code of this
                // account set, which returns the already-submitted message.
                if (SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), Program.V.CRM_Config_Table).Rows[0]["CstmName"].ToString() + SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), Program.V.CRM_Config_Table).Rows[0]["Tel"].ToString() + SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), Program.V.CRM_Config_Table).Rows[0]["Person"].ToString() != "" && SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), "select * from PB_COMPANYTYPE  WHERE COMPANYCODE=(select COMPANYCODE from PB_COMPANYTYPE where Company=( select CompanyCode from crm_config ) and VirtualName='" + bbt + "') and VirtualName='" + bbt + "'").Rows.Count >= 3)
                {
                    return "请勿重复提交！";//已经提交
                }
                else if (SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), Program.V.CRM_Config_Table).Rows[0]["CstmName"].ToString() + SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), Program.V.CRM_Config_Table).Rows[0]["Tel"].ToString() + SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), Program.V.CRM_Config_Table).Rows[0]["Person"].ToString() != "" && SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), "select * from PB_COMPANYTYPE  WHERE COMPANYCODE=(select COMPANYCODE from PB_COMPANYTYPE where Company=( select CompanyCode from crm_config ) and VirtualName='" + bbt + "') and VirtualName='" + bbt + "'").Rows.Count < 3)
                {
                    // Same field test, but with fewer than three matching rows, so registration
                    // has started but is not complete.
                    return "未完成注册！";
                }
                else
                {
                    // Reached only when CstmName, Tel and Person are all empty.
                    return "";
                }
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 获取是否注册
        /// </summary>
        /// <param name="DbName">数据源</param>
        /// <returns></returns>
        public bool GetRegister(string DbName)
        {
            string company = "SELECT CompanyCode FROM CRM_Config";
            // Needs more than one CRM_Config row to return true; with exactly one row the result
            // is false.
            return SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), company).Rows.Count >1 ?true:false;
        }
        /// <summary>
        /// 获取上次保存的注册信息
        /// </summary>
        /// <param name="virtualname">账套名称</param>
        /// <param name="DbName">数据源</param>
        /// <returns></returns>
        public DataTable GetlastRegisterInfo(string virtualname, string DbName)
        {
            string V = "";
            if (!string.IsNullOrEmpty(virtualname))
            {
                V = string.Format(" WHERE Virtual_Name = '{0}' ",EscapeSqlText(virtualname));
            }
            else
            {
                // A null or empty name matches only rows whose Virtual_Name is NULL, not rows
                // holding an empty string.
                V = " WHERE Virtual_Name IS NULL ";
            }
            // The join links CRM_Config.back8 to PB_CacheValue.Type. Sorting by UpdateFlag
            // descending with LIMIT 1 returns at most the single newest row, or an empty table if
            // nothing matches.
            string sql = String.Format(@" SELECT * FROM (SELECT * FROM CRM_Config AS A INNER JOIN PB_CacheValue AS B ON A.back8=B.Type ) {0} ORDER BY UpdateFlag Desc LIMIT 1 ",V);
            return SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), sql);
        }
        /// <summary>
        /// 添加注册信息
        /// </summary>
        /// <param name="type"></param>
        /// <param name="uniqueid"></param>
        /// <param name="pcid"></param>
        /// <param name="Cusercode"></param>
        /// <param name="Company"></param>
        /// <param name="Sheng"></param>
        /// <param name="Shi"></param>
        /// <param name="Person"></param>
        /// <param name="Tel"></param>
        /// <param name="Usercount"></param>
        /// <param name="PayFor"></param>
        /// <param name="banben"></param>
        /// <param name="virualname"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public bool IsNullRegisterData(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben, string virualname, string DbName)
        {
            string V = "";
            if (!string.IsNullOrEmpty(virualname))
            {
                V = string.Format(" VirtualName = '{0}' ", EscapeSqlText(virualname));
            }
            else
            {
                V = " VirtualName IS NULL ";
            }
            StringBuilder sql = new StringBuilder();
            bool n = false;
            // The subquery finds the COMPANYCODE of the row whose Company equals uniqueid in this
            // account set. The outer query returns all rows with that code in the same account
            // set. If the subquery finds nothing, CompanyCode = NULL matches no row.
            string sql11 = string.Format(@" SELECT * FROM PB_COMPANYTYPE WHERE CompanyCode = (SELECT 
                                            COMPANYCODE FROM PB_COMPANYTYPE WHERE Company = '{0}' AND {1}) AND {1} ", EscapeSqlText(uniqueid), V);

            // With no matching rows, no insert happens and the method returns false.
            if (SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), sql11).Rows.Count > 0)
            {
                // Only the first row's Back value is checked; ToInt32(0) falls back to 0. Any
                // value above PBClass.Update blocks the insert.
                if (SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), sql11).Rows[0]["Back"].ToInt32(0) > (int)PBClass.Update)
                {
                    n = false;
                }
                else
                {
                    sql.Append("INSERT INTO PB_COMPANYTYPE ");
                    // The array alternates fixed SQL fragments with escaped values. The thirteen
                    // column names must stay in the same order as the thirteen values that follow
                    // them.
                    string[] rNAME = new string[] {"(TYPE,COMPANY,PCID,INCODE,CSTMNAME,PROVINCE,CITY,PERSON,TEL,USERCOUNT,BILLING,WEB,VirtualName) VALUES ('",EscapeSqlText(type),"','",EscapeSqlText(uniqueid),"','",EscapeSqlText(pcid),"','",EscapeSqlText(Cusercode),"','",EscapeSqlText(Company),"','",EscapeSqlText(Sheng),"','",EscapeSqlText(Shi),"','",EscapeSqlText(Person),"','",EscapeSqlText(Tel),"','",EscapeSqlText(Usercount),"','",EscapeSqlText(PayFor),"','",EscapeSqlText(banben),"','",EscapeSqlText(virualname),"')" };
                    sql.Append(StringHelper.JoinStr(rNAME));
                    // True only when the insert reports at least one affected row.
                    n = SQLiteHelper.ExecuteNonQuery(SQLiteHelper.CONN(DbName), sql.ToString()) > 0 ? true : false;
                }
            }
            return n;
        }
        /// <summary>
        /// 删除促销数据逻辑
        /// </summary>
        /// <param name="DBName">账套数据源</param>
        /// <param name="ID">账套ID</param>
        /// <param name="billType">账套bill类型</param>
        /// <param name="TypeUseruuID">账套使用者类型ID</param>
        /// <returns></returns>
        public bool ClearPromo(string DBName, string ID, string billType, string TypeUseruuID)
        {
            // Each delete matches either the plain ID or TypeUseruuID and billType joined
            // together. For example "U1" + "B" gives "U1B". PB_PROMORULES and PB_PROMO_CLASS
            // filter on Virtual_Name; the other three tables filter on Virtual_ID.
            string sql = string.Format("DELETE FROM PB_PROMORULES where Virtual_Name = '{0}' or Virtual_Name = '{1}'  ", EscapeSqlText(ID), EscapeSqlText(TypeUseruuID+billType));
            int o = SQLiteHelper.ExecuteNonQuery(SQLiteHelper.CONN(DBName), sql);

            sql = string.Format("DELETE FROM PB_PROMO_OBJECT where Virtual_ID = '{0}' or Virtual_ID = '{1}'  ", EscapeSqlText(ID), EscapeSqlText(TypeUseruuID + billType));
            int p = SQLiteHelper.ExecuteNonQuery(SQLiteHelper.CONN(DBName), sql);

            sql = string.Format("DELETE FROM PB_PROMO_CLASS where Virtual_Name = '{0}' or Virtual_Name = '{1}'  ", EscapeSqlText(ID), EscapeSqlText(TypeUseruuID + billType));
            int q = SQLiteHelper.ExecuteNonQuery(SQLiteHelper.CONN(DBName), sql);

            sql = string.Format("DELETE FROM PB_PROMO_BILLSTYPE where Virtual_ID = '{0}' or Virtual_ID = '{1}'  ", EscapeSqlText(ID), EscapeSqlText(TypeUseruuID + billType));
            int a1 = SQLiteHelper.ExecuteNonQuery(SQLiteHelper.CONN(DBName), sql);

            sql = string.Format("DELETE FROM PB_PROMO_BILLSCLASS where Virtual_ID = '{0}' or Virtual_ID = '{1}'  ", EscapeSqlText(ID), EscapeSqlText(TypeUseruuID + billType));
            int w = SQLiteHelper.ExecuteNonQuery(SQLiteHelper.CONN(DBName), sql);

            // The affected-row counts are not checked, so true comes back even when no rows were
            // deleted.
            return true;
        }
        /// <summary>
        /// 网络版登录逻辑
        /// </summary>
        /// <param name="imie"></param>
        /// <param name="virual"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public DataTable GetLoginData(string imie, string virual, string DbName) {
            string sql = "";
            string sql1 = "";
            if (!string.IsNullOrEmpty(imie))
            {
                // With no imie, no device filter is added, and every user row with UpdateFlag >= 0
                // is returned.
                sql = String.Format(" AND imei = '{0}' ", EscapeSqlText(imie));
            }
            sql1 = "PB_ML_USER";
            string sqladd = "select * from " + sql1 + " where UpdateFlag>=0 " + sql;
            return SQLiteHelper.ExecuteDataTable(SQLiteHelper.CONN(DbName), sqladd);
        }
        /// <summary>
        /// 保存登录数据
        /// </summary>
        /// <param name="str">更新数据的sql语句</param>
        /// <param name="DbName">数据源</param>
        /// <returns></returns>
        public bool saveLoginData(string str, string DbName) {
            // Runs the caller's statement exactly as given; true when at least one row changed.
            return SQLiteHelper.ExecuteNonQuery(SQLiteHelper.CONN(DbName), str) >0 ?true:false;
        }
        /// <summary>
        /// 更新用户的usercode 为服务器的usercode
        /// </summary>
        /// <param name="Guid"></param>
        /// <param name="upid"></param>
        /// <param name="VirualName"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public bool UpdateUserUpID(string Guid, string upid,string VirualName, string DbName)
        {
            long upidNumber;
            // An integer upid is written as a bare number formatted with the invariant culture, so
            // "0042" becomes 42 and "-5" stays -5. Anything else is written as a quoted, escaped
            // string.
            string upidValue = long.TryParse(upid, NumberStyles.Integer, CultureInfo.InvariantCulture, out upidNumber)
                ? upidNumber.ToString(CultureInfo.InvariantCulture)
                : "'" + EscapeSqlText(upid) + "'";
            // Setting UpdateFlag to 0 marks the row as updated, matched by GUID.
            string[] rNAME = new string[] {"UPDATE PB_ML_USER SET UPID = ",upidValue," , UpdateFlag = 0 WHERE GUID = '",EscapeSqlText(Guid),"'"};
            string sql = StringHelper.JoinStr(rNAME);
            return SQLiteHelper.ExecuteNonQuery(SQLiteHelper.CONN(DbName), sql) > 0 ? true : false;
        }

        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '…' SQL literal, for example
            // it's becomes it''s; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
