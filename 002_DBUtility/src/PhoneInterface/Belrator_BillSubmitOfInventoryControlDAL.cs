/*
 * Reads settings from the first row of B0038_M_SALESPARAMETER_LIST and writes stock quantities
 * back to T0007_STOCK_QTY during bill submission, each call using the connection string from
 * UserClass.DBList[DbName]. GetCheckStock and GetSaleOrderStates turn any exception into its
 * message and return it as their normal string result. UpDateInventoryControl drives
 * UpDateStockQty once per model. Most values are placed in the SQL as quoted literals through
 * EscapeSql, but GetCargoTypeid binds its key as a parameter.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;

namespace DBUtility.PhoneInterface
{
    public partial class Belrator_BillSubmitOfInventoryControlDAL
    {
        public Belrator_BillSubmitOfInventoryControlDAL()
        { }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 获取库存库存

        /// <summary>
        /// 获取库存库存
        /// </summary>
        public string GetCheckStock(string DbName, string BillType)
        {
            string RestStr = string.Empty;
            string StrSql = string.Empty;
            string SM = string.Empty;

            try
            {
                // The ConStockCheck setting is read only when BillType is one of these codes. Any
                // other type, including null, returns an empty string without querying.
                string[] billtypes = new string[] { "1301", "1304", "1308", "1343", "1347", "1350", "1353", "1302", "1401", "1404"
                                            , "1408", "1443", "1451", "1458", "1435"};
                //判断是否在第一参数中

                if (billtypes.Contains(BillType))
                {
                    string strSql = "SELECT * FROM B0038_M_SALESPARAMETER_LIST";

                    // Any failure here or below, such as a missing table or column, is caught and
                    // its message returned in place of the setting.
                    DataTable standtable = SQLiteDbHelper.ExecuteDataSet(UserClass.DBList[DbName], strSql).Tables[0];

                    //判断查询出来的数据是否大于0
                    if (standtable.Rows.Count > 0)
                    {
                        // Only the first row is used. An empty table leaves SM as an empty string.
                        SM = standtable.Rows[0]["ConStockCheck"].ToString();
                    }
                }
                return SM;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion


        #region 获得订单状态


        /// <summary>
        /// 获得订单状态
        /// </summary>
        public string GetSaleOrderStates(string DbName)
        {
            string RestStr = string.Empty;
            string StrSql = string.Empty;

            try
            {
                StrSql = "select * from B0038_M_SALESPARAMETER_LIST";

                DataTable dtTable = SQLiteDbHelper.ExecuteDataSet(UserClass.DBList[DbName], StrSql).Tables[0];

                if (dtTable.Rows.Count > 0)
                {

                    // Takes StandOutSum from the first row. No rows gives an empty string, and
                    // errors give the exception text.
                    RestStr = dtTable.Rows[0]["StandOutSum"].ToString();
                }
                return RestStr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion

        /// <summary>
        /// Sets StockQty, as a quoted literal, on rows matching KTypeID, CargoID and PTypeID, and
        /// also GoodsOrder when it is given. Returns true when any row changed.
        /// </summary>
        public bool UpDateStockQty(string DbName, string KTypeID,string CargoID,string PTypeID,string GoodsOrder,string StockQty)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE T0007_STOCK_QTY ");
            strSql.Append(" SET StockQty='" + EscapeSql(StockQty) + "'");
            strSql.Append(" WHERE KTypeID='" + EscapeSql(KTypeID) + "'");
            strSql.Append(" and CargoID='" + EscapeSql(CargoID) + "'");
            strSql.Append(" and PTypeID='" + EscapeSql(PTypeID) + "'");

            // An empty GoodsOrder drops this condition, so every row matching the other three keys
            // is updated. A null GoodsOrder is not equal to "", so it adds the condition
            // GoodsOrder=''.
            if (!string.Equals(GoodsOrder, ""))
            {
                strSql.Append(" and GoodsOrder='" + EscapeSql(GoodsOrder) + "'");
            }
            int row = SQLiteDbHelper.ExecuteNonQuery(UserClass.DBList[DbName], strSql.ToString());
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 更新现存量：每行的库存数量按仓库、货位、商品与批次写回
        /// </summary>
        public bool UpDateInventoryControl(string DbName, System.Collections.Generic.List<Model.Belrator_BillSubmitOfInventoryControl> Models)
        {
            bool result = true;
            foreach (Model.Belrator_BillSubmitOfInventoryControl m in Models)
            {
                // The call comes before && result so it is never short-circuited. Every model is
                // written even after a failure, and result stays false once any update touches no
                // row. An empty list returns true.
                result = UpDateStockQty(DbName, m.KTypeID, m.CargoID, m.PTypeID, m.GoodsOrder, m.StockQty) && result;
            }
            return result;
        }

        #region 获得是否有库存可用
        /// <summary>
        /// 获得是否有库存可用
        /// </summary>
        public bool GetControlinventory(string DbName, string InventoryControl)
        {
            StringBuilder strSql = new StringBuilder();
            // Gives true when at least one parameter row has InventoryControl equal to the
            // argument. Top 1 limits the fetch to a single row.
            strSql.Append("select top 1 * from B0038_M_SALESPARAMETER_LIST");
            strSql.Append(" where InventoryControl='" + EscapeSql(InventoryControl) + "'");

            DataTable PsTable = SQLiteDbHelper.ExecuteDataSet(UserClass.DBList[DbName], strSql.ToString()).Tables[0];

            if (PsTable.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        #endregion

        #region 删除临时表中的单据


        /// <summary>
        /// 删除临时表中的单据
        /// </summary>
        public bool DeleteTableIsBillTag(string DbName)
        {


            // Both statements go to the helper as one command text, joined only by a space. The
            // result is true when the helper reports a row count above zero.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM B0006_M_BELRATOR_BILLINDEX_ISBILLTAG ");
            strSql.Append("truncate table B0016_M_BILLORDERVIEWCODE ");
            int row = SQLiteDbHelper.ExecuteNonQuery(UserClass.DBList[DbName], strSql.ToString());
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

        #region 根据客户编号获取适销
        /// <summary>
        /// 根据客户编号获取适销
        /// </summary>
        public string GetCargoTypeid(string DbName, string KTypeID)
        {
            // The customer key is bound as @KUSERID rather than concatenated, with proc_Customer
            // as the command text. The first row's CargoTypeid is returned, or an empty string
            // when there are no rows.
            SqlParameter[] parameters = {
                  new SqlParameter("@KUSERID", KTypeID)
              };
            string strSql = "proc_Customer";
            DataTable Result = SQLiteDbHelper.ExecuteDataSet(UserClass.DBList[DbName], strSql, parameters).Tables[0];
            if (Result.Rows.Count > 0)
            {
                return Result.Rows[0]["CargoTypeid"].ToString();
            }
            else
                return "";
        }
        #endregion
    }
}
