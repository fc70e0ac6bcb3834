/*
 * Runs queries against the database named by DBName through DbHelperSQL and returns DataTables.
 * Each method builds its own DbHelperSQL and returns the first table of the result. GetPromoPtype
 * then runs one more query for each row it got back and writes promotion text into that row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 重写SQL

       public override DataTable GetTree(string DBName, string TypeT, string id)
        {
            string type = string.Empty;
            // Only "客户" maps to a command name; any other TypeT, null included, leaves type empty.
            switch (TypeT)
            {
                case "客户":
                    type = "GetClassificationBProperty";
                    break;
            }
            // With no command name, an empty DataTable with no columns is returned and the
            // database is not queried.
            if (string.IsNullOrEmpty(type))
            {
                return new DataTable();
            }
            #region SqlParameter参数
            // The caller's id is bound to @Type.
            SqlParameter parameter1 = new SqlParameter("@Type", id);
            #endregion

                DbHelperSQL myData = new DbHelperSQL(DBName);
                string ty = type;                          
                SqlParameter[] pardetail = new SqlParameter[] { parameter1 }; //明细

                // Only the first table of the result set is returned.
                return myData.Query(ty, pardetail).Tables[0];

        }
        #endregion

        #region 根据商品类型ID查找
        /// <summary>
        /// 根据商品类型ID查找
        /// </summary>
        public override DataTable GetTodayBillTotalWithMap(string btypeid, string DBName)
        {
            return new DbHelperSQL(DBName).Query("WebGetTodayBillTotalWithMap" + "@btypeid", new SqlParameter[] { new SqlParameter("@btypeid", btypeid) }).Tables[0];
        }
        #endregion

        #region 根据客户类型查找
        /// <summary>
        /// 根据客户类型查找
        /// </summary>
        public override DataTable GetCustomerInfoWithMap(string btypeid, string DBName)
        {
            return new DbHelperSQL(DBName).Query("WebGetCustomerInfoWithMap" + "@btypeid " + "0", new SqlParameter[] { new SqlParameter("@btypeid", btypeid) }).Tables[0];
        }
        #endregion

        #region 查找单据对应的所用促销信息
        /// <summary>
        /// 查找单据对应的所用促销信息
        /// </summary>
        public override DataTable GetPromoPtype(string billnumberid, string DBName)
        {
            DataTable dt = new DbHelperSQL(DBName).Query("WebGetPromoPtypeBillNumber" + "@billnumberid " + "BillNumber", new SqlParameter[] { new SqlParameter("@billnumberid", billnumberid) }).Tables[0];
            // Each row gets its own follow-up query, keyed by its PromoPtypeNumberID text.
            foreach (DataRow dr in dt.Rows)
            {
                DataTable dtNew = new DbHelperSQL(DBName).Query("WebGetPromoPtypeNumberID" + dr["PromoPtypeNumberID"].ToString() + "").Tables[0];
                string strActiveNames = "";
                if (dtNew.Rows.Count > 0)
                {
                    // The summary joins every promotion row, e.g. rows (A,10,0) and (B,5,1) give
                    // "Name:A 优惠 10 IsExtraDiscount:0; Name:B 优惠 5 IsExtraDiscount:1;。"; with no
                    // rows it stays "".
                    for (int i = 0; i < dtNew.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            strActiveNames += "Name:" + dtNew.Rows[i]["Name"].ToString() + " 优惠 " + dtNew.Rows[i]["Discount"].ToString() + " IsExtraDiscount:" + dtNew.Rows[i]["IsExtraDiscount"].ToString() + ";";
                        }
                        else
                        {
                            strActiveNames += " Name:" + dtNew.Rows[i]["Name"].ToString() + " 优惠 " + dtNew.Rows[i]["Discount"].ToString() + " IsExtraDiscount:" + dtNew.Rows[i]["IsExtraDiscount"].ToString() + ";";
                        }
                        if (i == dtNew.Rows.Count - 1)
                        {
                            strActiveNames += "。";
                        }
                        // PromoDetail is set only for rows whose Name equals the bill row's
                        // PromoName; if several match, the last one wins.
                        if (dtNew.Rows[i]["Name"].ToString() == dr["PromoName"].ToString())
                        {
                            dr["PromoDetail"] = dtNew.Rows[i]["Name"].ToString() + "," + dtNew.Rows[i]["Discount"].ToString() + "," + dtNew.Rows[i]["IsExtraDiscount"].ToString();
                        }
                    }
                }
                // IsPromo is true only when its text is exactly "1".
                dr["IsPromo"] = dr["IsPromo"].ToString() == "1";
                // Every "null" substring is stripped from the summary before it is stored.
                dr["PromoPtypeRemark"] = strActiveNames.Replace("null", "");
                // EditionName records this object's ToString() text.
                dr["EditionName"] = this.ToString();
            }
            return dt;
        }
        #endregion
    }
}
