/*
 * Builds SQL text for photo records, runs it through DbHelperSQL against the database named by
 * DbName, and returns the first result table or the affected-row result. The lookup methods share
 * one pattern: a flag equal to "yes" picks VW_BTYPE_WEB_EX_SIMPLE, and anything else picks
 * VW_BTYPE_WEB_EX. A caller-supplied id is then concatenated into a WHERE clause. Other members
 * count today's SYSPHOTO rows, delete SYSPHOTO rows by photo and UID conditions, and read an
 * encrypted flag from RYXZQXB. No state is kept between calls, so they can run in any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using System.Data.SqlClient;
using ClassLibraryMD;

namespace DBUtility.WEBEditionName
{
    /// <summary> ERP A8智锦专业版9.8.3.
    /// </summary>
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {

        /// <summary>
        /// Filters rows by customer id and sorts them by CLASS1ID; the view choice follows
        /// choosetype.
        /// </summary>
        public override DataTable GetImageByCusDETAIL(string BTYPEID, string choosetype, string DbName)
        {
            string strTable = string.Empty;
            // The comparison is exact and case-sensitive, so "Yes", null or any other value falls
            // to the full view.
            if (choosetype == "yes")
            {
                strTable = "VW_BTYPE_WEB_EX_SIMPLE";  //只在用的客户
            }
            else
            {
                strTable = "VW_BTYPE_WEB_EX";  //全部的客户
            }

            // The five pieces are joined with no separators, so any spacing between them must come
            // from the literals themselves.
            string[] strWhere = new string[5];
            strWhere[0] = " BTYPEID";
            strWhere[1] = strTable;
            strWhere[2] = " where BTYPEID='";
            // A null id becomes an empty string instead of throwing. Doubling each single quote
            // keeps the value inside the quoted literal, e.g. O'Neil becomes O''Neil.
            strWhere[3] = (BTYPEID ?? string.Empty).Replace("'", "''");
            strWhere[4] = "' order by CLASS1ID";
            string strSql = string.Concat(strWhere);
            return DbHelperSQL.Query(DbName, strSql).Tables[0];
        }
        /// <summary>
        /// Same pattern as the customer lookup, but filters on ETYPEID and sorts by CLASS3ID.
        /// </summary>
        public override DataTable GetImageByEmpDetail(string ETYPEID, string choosetype, string DbName)
        {
            string strTable = string.Empty;
            if (choosetype == "yes")
            {
                strTable = "VW_BTYPE_WEB_EX_SIMPLE";  //只在用的客户
            }
            else
            {
                strTable = "VW_BTYPE_WEB_EX";  //全部的客户
            }
            string[] strWhere = new string[5];
            strWhere[0] = " ETYPEID";
            strWhere[1] = strTable;
            strWhere[2] = " where ETYPEID='";
            strWhere[3] = (ETYPEID ?? string.Empty).Replace("'", "''");
            strWhere[4] = "' order by CLASS3ID";
            string strSql = string.Concat(strWhere);
            return DbHelperSQL.Query(DbName, strSql).Tables[0];
        }
        /// <summary>
        /// Filters on TYPEID and sorts by CLASS4ID, while its leading column piece is ETYPEID.
        /// </summary>
        public override DataTable GetImageByTypeDetail(string TYPEID, string choosetype, string DbName)
        {
            string strTable = string.Empty;
            if (choosetype == "yes")
            {
                strTable = "VW_BTYPE_WEB_EX_SIMPLE";  //只在用的客户
            }
            else
            {
                strTable = "VW_BTYPE_WEB_EX";  //全部的客户
            }
            string[] strWhere = new string[5];
            strWhere[0] = " ETYPEID";
            strWhere[1] = strTable;
            strWhere[2] = " where TYPEID='";
            strWhere[3] = (TYPEID ?? string.Empty).Replace("'", "''");
            strWhere[4] = "' order by CLASS4ID";
            string strSql = string.Concat(strWhere);
            return DbHelperSQL.Query(DbName, strSql).Tables[0];
        }
        /// <summary>
        /// The date text is compared as a string literal against UPTIME, so its format must match
        /// how the database converts that literal. Results come back in AUTO_ID order.
        /// </summary>
        public override DataTable GetImageByDateDetail(string Date, string choosetype, string DbName)
        {
            string strTable = string.Empty;
            if (choosetype == "yes")
            {
                strTable = "VW_BTYPE_WEB_EX_SIMPLE";  //只在用的客户
            }
            else
            {
                strTable = "VW_BTYPE_WEB_EX";  //全部的客户
            }
            string[] strWhere = new string[5];
            strWhere[0] = " ETYPEID";
            strWhere[1] = strTable;
            strWhere[2] = " where UPTIME='";
            strWhere[3] = (Date ?? string.Empty).Replace("'", "''");
            strWhere[4] = "' order by AUTO_ID";
            string strSql = string.Concat(strWhere);
            return DbHelperSQL.Query(DbName, strSql).Tables[0];
        }

        /// <summary>
        /// pagetype picks the filter column: customer uses BTYPEID, brand uses TYPEID, employee
        /// uses ETYPEID and date uses UPTIME. dateType plays the role that choosetype plays
        /// elsewhere, and every branch sorts by AUTO_ID.
        /// </summary>
        public override DataTable GetPhotoDetailDataUrl(string id, string dateType, string pagetype, string DbName)
        {
            string where = string.Empty;
            // Only these four exact Chinese labels build a statement; any other pagetype leaves
            // where unchanged.
            if (pagetype == "按客户")
            {
                string tablename = "";
                if (dateType == "yes")
                    tablename = "VW_BTYPE_WEB_EX_SIMPLE";
                else
                    tablename = "VW_BTYPE_WEB_EX";
                string[] strWhere = new string[5];
                strWhere[0] = "PHOTO";
                strWhere[1] = tablename;
                strWhere[2] = " where BTYPEID='";
                strWhere[3] = (id ?? string.Empty).Replace("'", "''");
                strWhere[4] = "' order by AUTO_ID";
                where = string.Concat(strWhere);
            }
            else if (pagetype == "按厂牌")
            {
                string tablename = "";
                if (dateType == "yes")
                    tablename = "VW_BTYPE_WEB_EX_SIMPLE";
                else
                    tablename = "VW_BTYPE_WEB_EX";
                string[] strWhere = new string[5];
                strWhere[0] = "PHOTO";
                strWhere[1] = tablename;
                strWhere[2] = " where TYPEID='";
                strWhere[3] = (id ?? string.Empty).Replace("'", "''");
                strWhere[4] = "' order by AUTO_ID";
                where = string.Concat(strWhere);
            }
            else if (pagetype == "按员工")
            {
                string tablename = "";
                if (dateType == "yes")
                    tablename = "VW_BTYPE_WEB_EX_SIMPLE";
                else
                    tablename = "VW_BTYPE_WEB_EX";
                string[] strWhere = new string[5];
                strWhere[0] = "PHOTO";
                strWhere[1] = tablename;
                strWhere[2] = " where ETYPEID='";
                strWhere[3] = (id ?? string.Empty).Replace("'", "''");
                strWhere[4] = "' order by AUTO_ID";
                where = string.Concat(strWhere);
            }
            else if (pagetype == "按日期")
            {
                string tablename = "";
                if (dateType == "yes")
                    tablename = "VW_BTYPE_WEB_EX_SIMPLE";
                else
                    tablename = "VW_BTYPE_WEB_EX";
                string[] strWhere = new string[5];
                strWhere[0] = "PHOTO";
                strWhere[1] = tablename;
                strWhere[2] = " where UPTIME='";
                strWhere[3] = (id ?? string.Empty).Replace("'", "''");
                strWhere[4] = "' order by AUTO_ID";
                where = string.Concat(strWhere);
            }
            // The statement runs as a query, and only its first table is returned.
            return DbHelperSQL.Query(DbName, where).Tables[0];
        }

        public override DataTable RefreshImage(string DbName)
        {
            // Style 121 starts with yyyy-mm-dd, so taking ten characters drops the time of day.
            // Both sides therefore match whenever UPTIME falls on the server's current date. The
            // result is a one-row, one-column table holding the count.
            string strSql = "SELECT COUNT(*) FROM SYSPHOTO  WHERE CONVERT(VARCHAR(10),UPTIME,121)=CONVERT(VARCHAR(10),GETDATE(),121)";
            return DbHelperSQL.Query(DbName, strSql).Tables[0];
        }

        /// <summary>
        /// Either argument may be empty, and each non-empty one adds a condition built by
        /// CommonHelper. num targets the PHOTO column and typeid the UID column.
        /// </summary>
        public override int DeleteImage(string typeid, string num, string DbName)
        {
            string Delsql = string.Empty;
            if (string.IsNullOrEmpty(num) == false)
                Delsql = CommonHelper.GetDeleteSql("SYSPHOTO", "PHOTO", num, CommonHelper.SplitMessage("")[0]);
            // This runs after the num condition so that ConnDeleteSql can join the UID condition
            // onto whatever Delsql already holds.
            if (string.IsNullOrEmpty(typeid) == false)
                Delsql = CommonHelper.ConnDeleteSql(Delsql, "UID", typeid, CommonHelper.SplitMessage("")[0]);
            // The assembled condition text fills the {0} slot after DELETE FROM SYSPHOTO, and the
            // method returns ExecuteSql's integer result.
            string strSql = CommonHelper.GetInsertSql("DELETE FROM SYSPHOTO {0} ", Delsql);
            return DbHelperSQL.ExecuteSql(DbName, strSql);
        }
        public override bool isHighModle(string DbName)
        {
            string strSql = "select * from RYXZQXB";
            DataTable dt = DbHelperSQL.Query(DbName, strSql).Tables[0];
            // A missing or empty RYXZQXB table means the mode is off.
            if (dt == null || dt.Rows.Count < 1)
                return false;
            else
            {
                // Only the first row's CD_TYPE is checked; it is decrypted with TripleDES and must
                // equal exactly "1" for true.
                if (EncryptPublicHelper.TripleDESDecrypt(dt.Rows[0]["CD_TYPE"].ToString(), "YOUR_DES_KEY") == "1")
                    return true;
                else
                    return false;
            }
        }
    }
}
