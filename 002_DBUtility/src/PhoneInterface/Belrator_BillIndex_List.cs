/*
 * Checks for and deletes rows of B0006_M_BELRATOR_BILLINDEX_LIST keyed by BillNumberID, each time
 * against the database that UserClass.DBList gives for DbName. Both methods build SQL text by
 * concatenation after EscapeSql doubles single quotes. Exists goes through SQLiteHelper, while
 * Delete goes through SQLiteDbHelper.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;
namespace DBUtility.PhoneInterface
{
   public partial class Belrator_BillIndex_List
    {
        public Belrator_BillIndex_List()
        { }

        /// <summary>
        /// Doubling each single quote keeps the value inside its quoted SQL literal. A null value
        /// passes through, and string concatenation turns it into an empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 验证表中是否已存在该单据


        /// <summary>
        /// 验证表中是否已存在该单据
        /// </summary>
        public bool Exists(string DbName, string BillNumberID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from B0006_M_BELRATOR_BILLINDEX_LIST");
            strSql.Append(" where BillNumberID='" + EscapeSql(BillNumberID) + "'");
            return SQLiteHelper.Exists(UserClass.DBList[DbName], strSql.ToString());

        }
        #endregion

        #region 删除明细表


        /// <summary>
        /// 删除明细表
        /// </summary>
        public bool Delete(string DbName, string BillNumberID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM B0006_M_BELRATOR_BILLINDEX_LIST ");
            strSql.Append(" WHERE BillNumberID='" + EscapeSql(BillNumberID) + "'");
            int row = SQLiteDbHelper.ExecuteNonQuery(UserClass.DBList[DbName], strSql.ToString());
            // Returns true only when at least one row was removed, so an unknown BillNumberID
            // gives false.
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        
    }
    
}
