/*
 * Builds SQL text for one SQLite data source picked by DBName and runs it through DBHelperSQLite,
 * covering the alarm-setting rows in csysptypealarmset and a set of person records. Each method
 * passes its caller's values through EscapeSqlText before putting them inside quoted SQL literals.
 * Several statements come from StringTable entries filled in with string.Format, so their SQL text
 * is not in this file. Methods share no state; each one builds its own SQL and makes one call.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Security.Cryptography;
using System.Management;
using System.Linq;
using DBUtility;
using Support;
namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess: BaseWEBEditionName
    {
        
        #region 修改客户统一提醒

        /// <summary>
        /// 修改客户统一提醒
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <param name="fieldValue">提醒值1</param>
        /// <param name="fieldValue2">提醒值2</param>
        /// <param name="type">客户类型</param>
        /// <param name="DBName">数据</param>
        public override int UpdatePtypeAlarmSetValue(string btypeid, string fieldValue, string fieldValue2, string type, string billnumberid,string DBName)
        {
            string StrSql = "";
            // The type text picks which columns are set; a null type throws here. A type matching
            // none of the three branches leaves StrSql empty, and that empty string is still
            // passed to ExecuteSql.
            if (type.Equals("供应商"))
            {
                // The 供应商 branch is the only one that writes both value columns, setting
                // fieldname2 and fieldValue2 beside the first pair. The WHERE clause needs both
                // BTypeID and billnumberid to match.
                string[] sqlArr = {
                                              " UPDATE csysptypealarmset SET "
                                              ," fieldName='账期日期',"
                                              ," fieldValue='"+EscapeSqlText(fieldValue)+"',"
                                              ," fieldname2='预付金额',"
                                              ," fieldValue2='"+EscapeSqlText(fieldValue2)+"' "
                                              ," WHERE BTypeID='"+EscapeSqlText(btypeid)+"'"
                                              ," and billnumberid='"+EscapeSqlText(billnumberid)+"';"};
                StrSql = string.Concat(sqlArr);
            }
            else if (type.Equals("客户"))
            {
                // Same shape as the 供应商 branch but sets only fieldName and fieldValue, so
                // fieldValue2 is ignored for this type.
                string[] sqlArr = {
                                              " UPDATE csysptypealarmset SET "
                                              ," fieldName='账期日期',"
                                              ," fieldValue='"+EscapeSqlText(fieldValue)+"' "
                                              ," WHERE BTypeID='"+EscapeSqlText(btypeid)+"'"
                                              ," and billnumberid='"+EscapeSqlText(billnumberid)+"';"};
                StrSql = string.Concat(sqlArr);
            }
            else if (type.Equals("配送"))
            {
                // Writes a different fieldName label from the 客户 branch; otherwise the statement
                // is built the same way.
                string[] sqlArr = {
                                              " UPDATE csysptypealarmset SET "
                                              ," fieldName='离效期提醒',"
                                              ," fieldValue='"+EscapeSqlText(fieldValue)+"' "
                                              ," WHERE BTypeID='"+EscapeSqlText(btypeid)+"'"
                                              ," and billnumberid='"+EscapeSqlText(billnumberid)+"';"};
                StrSql = string.Concat(sqlArr);
            }
            return DBHelperSQLite.ExecuteSql(Common.GetDataSource(DBName), StrSql);
        }
        #endregion

        #region 删除客户统一提醒

        /// <summary>
        /// 删除客户统一提醒
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <param name="DBName">数据</param>
        public override bool DelCusPtypeAlarmSet(string btypeid, string billnumberid, string DBName)
        {
            // The leading "WHERE 1=1" lets each condition begin with "and"; rows are removed only
            // when both billnumberid and BTypeID match.
            string[] sqlArr = {
                                          "DELETE FROM csysptypealarmset",
                                          " WHERE 1=1",
                                          " and billnumberid='"+EscapeSqlText(billnumberid)+"'",
                                          " and BTypeID='"+EscapeSqlText(btypeid)+"';"};
            string strSql = string.Concat(sqlArr);
            // Any result above -1 counts as success, so a delete that matches zero rows still
            // returns true.
            return (DBHelperSQLite.ExecuteSql(Common.GetDataSource(DBName), strSql) > -1 ? true : false);
        }
        #endregion

        #region 检查客户统一提醒

        /// <summary>
        /// 检查客户统一提醒
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <param name="DBName">数据</param>
        public override DataTable CheckCusPtypeAlarmSet(string btypeid, string DBName)
        {
            // btypeid fills placeholder {0} of the stored query text, and only the first table of
            // the returned set is used.
            string str = string.Format(StringTable.GetString(1746879), EscapeSqlText(btypeid));
            DataTable dt = DBHelperSQLite.Query(Common.GetDataSource(DBName), str).Tables[0];
            return dt;
        }
        #endregion

        #region 当前业务员

        /// <summary>
        /// 当前业务员
        /// </summary>
        /// <param name="DBName">数据帐套</param>        
        /// <param name="teamid">业务员编号</param>
        public override DataTable GetPersonList(string teamid, string DBName)
        {
            // Two values fill the stored format: the escaped teamid as {0} and another StringTable
            // entry as {1}.
            string sql = String.Format(StringTable.GetString(686962), EscapeSqlText(teamid), StringTable.GetString(1747681));
            return DBHelperSQLite.Query(Common.GetDataSource(DBName), sql).Tables[0];
        }
        #endregion

        #region 判断用户是否已经导入

        /// <summary>
        /// 判断用户是否已经导入
        /// </summary>
        /// <param name="LoginID">登陆ID</param>
        /// <param name="DBName">帐套名称</param>   
        public override int IsHavePerson(string LoginID, string DBName)
        {
            string sql = String.Format(StringTable.GetString(687302), EscapeSqlText(LoginID), StringTable.GetString(1928));
            DataTable dt = DBHelperSQLite.Query(Common.GetDataSource(DBName), sql).Tables[0];
            // The number of matching rows is the result, so zero means no match and a duplicate
            // login gives a count above one.
            return Convert.ToInt32(dt.Rows.Count);
        }
        #endregion

        #region 保存员工

        /// <summary>
        /// 保存员工
        /// </summary>
        /// <param name="LoginID">登陆ID</param>
        /// <param name="LoginName">登陆名称</param>
        /// <param name="DBName">帐套名称</param>   
        public override int SavePersonData(string[] LoginID, string[] LoginName, string DBName)
        {
            StringBuilder sbSql = new StringBuilder();
            // LoginName is indexed with LoginID's positions, so it must hold at least as many
            // entries or an IndexOutOfRangeException is thrown; empty arrays send an empty batch.
            for (int i = 0; i < LoginID.Length; i += 1)
            {
                // Each login adds two statements to the batch. This first one fills a stored
                // format with the escaped id.
                sbSql.Append(String.Format(StringTable.GetString(687438), EscapeSqlText(LoginID[i]), StringTable.GetString(1928)));
                // The second statement joins a stored prefix, the quoted id and name separated by
                // "','", the current time in a stored format, and a stored suffix. The whole batch
                // runs in one ExecuteSql call at the end.
                sbSql.Append(string.Concat(new string[]    {
                                      StringTable.GetString(687555),
                                      EscapeSqlText(LoginID[i]), "','", EscapeSqlText(LoginName[i]), "','",
                                      DateTime.Now.ToString(StringTable.GetString(27576)),
                                      StringTable.GetString(190322)
                                  }));
            }
            return DBHelperSQLite.ExecuteSql(Common.GetDataSource(DBName), sbSql.ToString());
        }
        #endregion

        #region 删除营业组的员工信息

        /// <summary>
        /// 删除营业组的员工信息
        /// </summary>
        /// <param name="LoginID">登陆ID</param>
        /// <param name="DBName">帐套名称</param>   
        public override int DelPersonData(string LoginID, string DBName)
        {
            // A lone quote is passed as {1}, so the stored format's text supplies the rest of the
            // literal around the escaped id.
            string sql = String.Format(StringTable.GetString(687721), EscapeSqlText(LoginID), "'");
            return DBHelperSQLite.ExecuteSql(Common.GetDataSource(DBName), sql);
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, e.g. it's
        /// becomes it''s; null stays null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
