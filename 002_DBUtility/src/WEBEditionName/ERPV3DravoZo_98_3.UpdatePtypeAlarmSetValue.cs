/*
 * Builds SQL text from fragments looked up in LiteralStrings, with every caller-supplied value
 * passed through EscapeSql, and runs it against the connection string that DBHelper resolves from
 * DBName. One group of methods updates, deletes and checks per-customer records keyed by btypeid
 * and billnumberid. The other lists, checks, saves and deletes delivery-note staff by login ID.
 * Each method builds and executes its own statement, and the methods share no state.
 */
using System;
using System.Linq;
using System.Text;
using DBUtility;
using System.Data;
using System.Web;
using Model;
using Newtonsoft.Json;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 客户物料单价管理
    /// </summary>
    partial class ERPV3DravoZo_98_3:BaseWEBEditionName
    {
        #region 客户物料单价管理
        /// <summary>
        /// 客户物料单价管理
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <param name="fieldValue">指定字段值1</param>
        /// <param name="fieldValue2">指定字段值2</param>
        /// <param name="type">表名后缀</param>
        /// <param name="billnumberid">送货单号</param>
        /// <returns></returns>
        public override int UpdatePtypeAlarmSetValue(string btypeid, string fieldValue, string fieldValue2, string type, string billnumberid, string DBName)
        {
            // Stays empty when type matches none of the three branches, and the empty text is
            // still passed to ExecuteNonquery.
            string sql = "";
            // Only this branch writes both fieldValue and fieldValue2. The other two write
            // fieldValue alone, each with its own leading fragment. All three end with the same
            // btypeid and billnumberid fragments.
            if (string.Equals(type, LiteralStrings.GetString(913)))
            {
                sql = LiteralStrings.GetString(685535) + EscapeSql(fieldValue) + LiteralStrings.GetString(685646) + EscapeSql(fieldValue2) + LiteralStrings.GetString(685671) + EscapeSql(btypeid) + LiteralStrings.GetString(685706) + EscapeSql(billnumberid) + LiteralStrings.GetString(1928);
            }
            else if (string.Equals(type, LiteralStrings.GetString(71442)))
            {
                sql = LiteralStrings.GetString(685747) + EscapeSql(fieldValue) + LiteralStrings.GetString(685671) + EscapeSql(btypeid) + LiteralStrings.GetString(685706) + EscapeSql(billnumberid) + LiteralStrings.GetString(1928);
            }
            else if (string.Equals(type, LiteralStrings.GetString(498496)))
            {
                sql = LiteralStrings.GetString(685852) + EscapeSql(fieldValue) + LiteralStrings.GetString(685671) + EscapeSql(btypeid) + LiteralStrings.GetString(685706) + EscapeSql(billnumberid) + LiteralStrings.GetString(1928);
            }
            // Returns whatever ExecuteNonquery reports for the chosen statement.
            return SQLHelper.ExecuteNonquery(DBHelper.GetConnectionString(DBName), sql);
        }

        /// <summary>
        /// 客户物料单价管理
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <param name="billnumberid">单据编号</param>
        /// <returns></returns>
        public override bool DelCusPtypeAlarmSet(string btypeid, string billnumberid, string DBName)
        {
            // Matches on both the bill number and the customer ID.
            string sql = LiteralStrings.GetString(685957) + EscapeSql(billnumberid) + LiteralStrings.GetString(686095) + EscapeSql(btypeid) + LiteralStrings.GetString(1928);
            // True only when ExecuteNonquery reports more than zero, so a call that matches
            // nothing returns false.
            return SQLHelper.ExecuteNonquery(DBHelper.GetConnectionString(DBName), sql) > 0;
        }

        /// <summary>
        /// 客户物料单价管理
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <returns></returns>
        public override DataTable CheckCusPtypeAlarmSet(string btypeid, string DBName)
        {
            // The escaped btypeid is inserted into the placeholder of a format template, unlike
            // the concatenation used elsewhere.
            string sql = string.Format(LiteralStrings.GetString(2210740), EscapeSql(btypeid));
            DataSet ds = SQLHelper.Fill(DBHelper.GetConnectionString(DBName), sql);
            // Only the first table of the filled DataSet is returned.
            return ds.Tables[0];
        }
        #endregion

        /// <summary>
        /// 送货单员工选择
        /// </summary>
        /// <param name="teamid">员工编号</param>
        /// <returns></returns>
        public override DataTable GetPersonList(string teamid, string DBName)
        {
            // The escaped teamid sits between a leading and a trailing fragment.
            string sql = LiteralStrings.GetString(686962) + EscapeSql(teamid) + LiteralStrings.GetString(1747681);
            DataSet ds = SQLHelper.Fill(DBHelper.GetConnectionString(DBName), sql);
            return ds.Tables[0];
        }

        /// <summary>
        /// 送货单员工选择
        /// </summary>
        /// <param name="LoginID">用户名</param>
        /// <returns></returns>
        public override int IsHavePerson(string LoginID, string DBName)
        {
            string sql = LiteralStrings.GetString(687302) + EscapeSql(LoginID) + LiteralStrings.GetString(1928);
            DataSet ds = SQLHelper.Fill(DBHelper.GetConnectionString(DBName), sql);
            // Returns the row count, so zero means no row matched LoginID.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 送货单员工选择
        /// </summary>
        /// <param name="LoginID">用户名</param>
        /// <param name="LoginName">姓名</param>
        /// <returns></returns>
        public override int SavePersonData(string[] LoginID, string[] LoginName, string DBName)
        {
            // Collects the statements for every login into one batch, which a single
            // ExecuteNonquery call runs.
            StringBuilder str = new StringBuilder();
            // LoginName is read with the same index as LoginID, so it must hold at least as many
            // entries. An empty LoginID array gives an empty batch.
            for (int i = 0; i < LoginID.Length; i += 1)
            {
                // For each login this fragment comes before the insert built on the next line.
                str.Append(LiteralStrings.GetString(687438) + EscapeSql(LoginID[i]) + LiteralStrings.GetString(1928));
                // Takes the timestamp from DateTime.Now on each pass, formatted with a format
                // string from LiteralStrings, so rows in one batch can carry slightly different
                // times.
                str.Append(LiteralStrings.GetString(687555) + EscapeSql(LoginID[i]) + LiteralStrings.GetString(190214) + EscapeSql(LoginName[i]) + LiteralStrings.GetString(190214) + DateTime.Now.ToString(LiteralStrings.GetString(27576)) + LiteralStrings.GetString(190322));
            }
            // Returns one result for the whole batch rather than one per login.
            return SQLHelper.ExecuteNonquery(DBHelper.GetConnectionString(DBName), str.ToString());
        }

        /// <summary>
        ///  送货单员工选择
        /// </summary>
        /// <param name="LoginID">用户名</param>
        /// <returns></returns>
        public override int DelPersonData(string LoginID, string DBName)
        {
            // Deletes by login ID alone.
            string sql = LiteralStrings.GetString(687721) + EscapeSql(LoginID) + LiteralStrings.GetString(7386);
            return SQLHelper.ExecuteNonquery(DBHelper.GetConnectionString(DBName), sql);
        }

    }
}
