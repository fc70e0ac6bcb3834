/*
 * Reads dispatch data from the database in two ways. One method picks a filter column from the
 * length of a delivery code and returns the first matching row of a stock dispatch order table.
 * The other runs one of two stored procedures, chosen by bill type, and returns the first cell of
 * the result, or an empty string.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Data.SQLite;
using Newtonsoft.Json;

using Model.JsonClass;
using Model;
using ClassLibraryMD;

using System.Security.Cryptography;
using DBUtility.PhoneInterface;
using System.IO.Compression;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {

        #region 获取面料配单信息
        /// <summary>
        /// 获取面料配单信息
        /// </summary>
        public override DataTable GetStockDeliveryOfAreaAllocatedBill(GetStockDeliveryOfAreaAllocatedBillObject m)
        {
            string cptj = string.Empty;
            string sql = string.Empty;
            // The code's length alone picks the column: 18 characters filter on DDZL, 20 on
            // AppOrderNo, 9 on DDLBH and 5 on ProdOrder. The lengths differ, so at most one branch
            // applies; any other length leaves cptj empty and the query returns the first row of
            // the whole table.
            if (Convert.ToInt32(m.DeliveryBillCode.Length) == 18)
            {
                string[] list = new string[7];
                list[0] = "03";
                list[1] = m.DeliveryBillCode;
                list[2] = "";
                list[3] = "JHCDZB";
                list[4] = m.DeliveryBillCode;
                list[5] = "";
                list[6] = "3";
                // Single quotes are doubled so the code stays inside the SQL string literal, e.g.
                // O'1 becomes O''1.
                cptj = " and  DDZL='" + string.Format(@"{0}", list[1].Replace("'", "''")) + "'";
            }
            if (Convert.ToInt32(m.DeliveryBillCode.Length) == 20)
            {
                cptj = string.Format(@"{0} and  AppOrderNo='{1}' ", cptj, m.DeliveryBillCode.Replace("'", "''"));
            }
            if (Convert.ToInt32(m.DeliveryBillCode.Length) == 9)
            {
                cptj = string.Format(@"{0} and DDLBH='{1}' ", cptj, m.DeliveryBillCode.Replace("'", "''"));
            }
            if (Convert.ToInt32(m.DeliveryBillCode.Length) == 5)
            {
                cptj = string.Format(@"{0} and ProdOrder='{1}' ", cptj, m.DeliveryBillCode.Replace("'", "''"));
            }
            // "where 1=1" lets each condition start with " and" whether or not one was added.
            sql = string.Format(@"select         top 1 * from [org].[MFStockDispatchOrder]                       where 1=1 {0}", cptj);


            // The first result table is returned; with no match it has zero rows.
            return DbHelperSQL.Query(m.DBName, sql).Tables[0];
        }

        #endregion

        #region 获取当前派工单状态

        /// <summary>
        /// 获取当前派工单状态
        /// </summary>
        public override string GetBelrator_DispatchAssignmentState(string BillType, string BillCode, string DbName)
        {
            string Procedure = "[org].[GetBindWeiDianBasInfo]";
            string TableName = "DispatchAssignmentSet";
            string DispatchAssignmentCode = string.Empty;
            DataTable ds = new DataTable();
            // Bill type "2" switches to the cut procedure and table; any other value keeps the
            // dispatch defaults.
            if (BillType.Equals("2"))
            {
                Procedure = "[org].[GetBindCutBasInfo]";
                TableName = "CutAssignmentSet";
            }
            string paramsStr = "exec {2} @Type,@Bill,@DispatchAssignment";
            object[] paramsObj = new object[4];
            paramsObj[0] = BillType.Replace("'", "''");
            paramsObj[1] = TableName;
            paramsObj[2] = Procedure;
            paramsObj[3] = (BillCode ?? string.Empty).Replace("'", "''");
            // Only placeholder {2} appears in the format string, so this yields "exec <procedure>
            // @Type,@Bill,@DispatchAssignment".
            DispatchAssignmentCode = string.Format(paramsStr, paramsObj);
            // The values are bound as parameters: @Bill receives the table name, and a null
            // BillCode is sent as an empty string.
            ds = DbHelperSQL.Query(DbName, DispatchAssignmentCode, new System.Data.SqlClient.SqlParameter("@Type", BillType), new System.Data.SqlClient.SqlParameter("@Bill", TableName), new System.Data.SqlClient.SqlParameter("@DispatchAssignment", BillCode ?? string.Empty)).Tables[0];
            if (ds.Rows.Count > 0)
            {
                return ds.Rows[0][0].ToString();
            }
            else return ""; ;
        }

        #endregion

    }
}
