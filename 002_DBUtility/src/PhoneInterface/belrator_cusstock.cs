/*
 * Reads a bill's State from the bill index list, checks whether a bill is in the customer stock
 * list, and deletes a desktop order entry. Each call runs against the connection UserClass.DBList
 * gives for DbName. Every argument is embedded as a quoted literal after EscapeSql doubles its
 * single quotes.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// belrator_cusstock
    /// </summary>
    public partial class belrator_cusstock
    {
        public belrator_cusstock()
        { }

        /// <summary>
        /// Same quote doubling as the other classes. Null yields an empty literal once it is
        /// concatenated.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 获取明细表状态

        /// <summary>
        /// 获取明细表状态
        /// </summary>
        public string gETsTATE(string DbName, string BillNumberID)
        {
            // Queries B0006_M_BELRATOR_BILLINDEX_LIST, not the customer stock table, and returns
            // the first matching row's State.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from B0006_M_BELRATOR_BILLINDEX_LIST");
            strSql.Append(" where BillNumberID='" + EscapeSql(BillNumberID) + "'");

            DataTable dtbl = SQLiteDbHelper.ExecuteDataSet(UserClass.DBList[DbName], strSql.ToString()).Tables[0];
            // Stays empty when no row matches, so "no such bill" and an empty State look alike to
            // the caller.
            string a = "";
            //判断是否查询出数据
            if (dtbl.Rows.Count > 0)
            {
                a = dtbl.Rows[0]["State"].ToString();
            }




            return a;

        }
        #endregion

        /// <summary>
        /// 验证表中是否已存在该单据
        /// </summary>
        public bool Exists(string DbName, string BillNumberID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from B0006_BELRATOR_CUSSTOCK_LIST");
            strSql.Append(" where BillNumberID='" + EscapeSql(BillNumberID) + "'");
            // Checks the customer stock list, not the bill index list checked by
            // Belrator_BillIndex_List.Exists.
            return SQLiteHelper.Exists(UserClass.DBList[DbName], strSql.ToString());

        }

        /// <summary>
        /// 删除桌面单据
        /// </summary>
        public void ClearBill(string DbName, string BillType, string OrderCode, string BillNumberID)
        {
               // A row is deleted only when ordercod, BillType (converted to int in SQL and
               // compared with the quoted value) and OrderNumber all match.
               string strSql = $@"delete from  B0016_M_BILLORDERVIEWCODE where ordercod='{EscapeSql(OrderCode)}' and Convert(int,BillType)='{EscapeSql(BillType)}' and OrderNumber='{EscapeSql(BillNumberID)}'";             
               // The affected row count is discarded, so the caller learns nothing about whether a
               // row was removed.
               int foo = SQLiteDbHelper.ExecuteNonQuery(UserClass.DBList[DbName], strSql);
                                   
        }
    }
}
