/*
 * Builds and runs paged SQL queries that list 配送-type bills from S_MIN, joined to CG_BH_H headers
 * and H_CG_USER users. Each method turns its request object into a WHERE fragment and substitutes
 * it into the {0} slot of a shared static template. It then runs the query through the helper for
 * model.DataBaseName, with paging settings. The enum values in the templates are computed once,
 * when the type is initialised.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;
using Model.JsonClass;
using DBUtility;
using ClassLibraryMD;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// Joins CD_GOODS only so that the optional category filter on G0.TYPE has a column to
        /// test; the {0} fragment must begin with " AND".
        /// </summary>
        private static readonly string AllocatedBillSql =
            "SELECT S0.CODE, S0.CUST, S0.TYPE, S0.STAID, S0.IS_INVOICED, S0.USER_ID, U0.USER_NAME AS userName, H0.CRE_AT, H0.CHOUT_OF_DEP, H0.CPRT_AT " +
            "FROM S_MIN S0 " +
            "LEFT JOIN CG_BH_H H0 ON H0.FID = S0.FID " +
            "LEFT JOIN H_CG_USER U0 ON U0.ID = S0.USER_ID " +
            "LEFT JOIN CD_GOODS G0 ON G0.ID = S0.GOODS_ID " +
            "WHERE S0.TYPE = '" + (int)EnumStock.单据类型.配送 + "' {0}";

        /// <summary>
        /// Fixes STAID to 配货出库 and adds DIS_TIME, but has no CD_GOODS join, so a category filter
        /// cannot be added here.
        /// </summary>
        private static readonly string DeliveredBillSql =
            "SELECT S0.CODE, S0.CUST, S0.TYPE, S0.STAID, S0.USER_ID, U0.USER_NAME AS userName, H0.CRE_AT, H0.CHOUT_OF_DEP, H0.CPRT_AT, S0.DIS_TIME " +
            "FROM S_MIN S0 " +
            "LEFT JOIN CG_BH_H H0 ON H0.FID = S0.FID " +
            "LEFT JOIN H_CG_USER U0 ON U0.ID = S0.USER_ID " +
            "WHERE S0.TYPE = '" + (int)EnumStock.单据类型.配送 + "' AND S0.STAID = '" + (int)EnumStockState.配送中心公司单据状态.配货出库 + "' {0}";


        #region 获取已经配货的单据

        /// <summary>
        /// 获取已经配货的单据
        /// </summary>
        /// <returns></returns>
        public override DataTable GetStockDeliveryOfAllocatedBill(GetStockDeliveryOfAllocatedBillObject model, int pageSize, int pageIndex)
        {

            #region Sql语句

            // Starts empty, and every clause appended below begins with AND so it can follow the
            // template's own WHERE condition.
            string paraStrWhere = "";

            // Filters only when both bounds are given; style 121 truncated to 10 characters yields
            // yyyy-mm-dd, so the bounds are compared as text and include whole days at each end.
            if (!string.IsNullOrEmpty(model.DateStart) && !string.IsNullOrEmpty(model.DateEnd))
            {
                paraStrWhere = paraStrWhere + " AND CONVERT(CHAR(10),H0.CRE_AT,121) >= '" + EscapeSqlLiteral(model.DateStart) + "' AND CONVERT(CHAR(10),H0.CRE_AT,121) <= '" + EscapeSqlLiteral(model.DateEnd) + "' ";
            }

            if (!string.IsNullOrEmpty(model.CustomList))
            {
                #region 客户
                // For "A,B" the loop builds " AND S0.CUST IN (N'A',N'B',", and the TrimEnd below
                // removes the trailing comma before closing the bracket.
                string[] strCustomList = model.CustomList.Split(',');
                paraStrWhere += " AND S0.CUST IN (";
                for (int i = 0; i < strCustomList.Length; i++)
                {
                    string citem = strCustomList[i];
                    paraStrWhere += "N'" + EscapeSqlLiteral(citem) + "',";
                }
                paraStrWhere = paraStrWhere.TrimEnd(',', ' ') + ")";
                #endregion
            }

            // Appended on every call, so owner, salesman and vehicle always restrict the result,
            // whatever their values.
            paraStrWhere = paraStrWhere + " AND H0.CUST = '" + EscapeSqlLiteral(model.Owner) + "' AND H0.GYSID = '" + EscapeSqlLiteral(model.Salesmen) + "' AND S0.USER_ID = '" + EscapeSqlLiteral(model.DeliveryVehicle) + "' ";

            if (!string.IsNullOrEmpty(model.categoryDevice))
            {
                // The whole list is escaped first, then each comma becomes "',N'", so "X,Y"
                // becomes IN ( N'X',N'Y').
                paraStrWhere += @" AND G0.TYPE IN ( N'" + EscapeSqlLiteral(model.categoryDevice).Replace(",", "',N'") + @"')";
            }

            // delType is compared with the enum's integer written as a string; a value that
            // matches none of the three branches adds no status or invoice filter.
            if (model.delType == ((int)EnumStockDeliveryOfAllocatedBillObjectType.已配未发票的单据.已配未发).ToString())
            {
                paraStrWhere += " AND STAID IN( '" + (int)EnumStockState.配送中心公司单据状态.已配货 + "') AND S0.IS_INVOICED = " + (int)EnumBool.是否.否 + "";
            }
            else if (model.delType == ((int)EnumStockDeliveryOfAllocatedBillObjectType.已配未发票的单据.已配未发票).ToString())
            {
                // Accepts both the allocated and the shipped status, as long as the bill is not
                // invoiced.
                paraStrWhere += " AND S0.STAID IN( '" + (int)EnumStockState.配送中心公司单据状态.已配货 + "', '" + (int)EnumStockState.配送中心公司单据状态.配货出库 + "') AND S0.IS_INVOICED = " + (int)EnumBool.是否.否 + "";
            }
            else if (model.delType == ((int)EnumStockDeliveryOfAllocatedBillObjectType.已配未发票的单据.已配已发).ToString())
            {
                // Shipped bills only, with no condition on invoicing.
                paraStrWhere += " AND S0.STAID IN( '" + (int)EnumStockState.配送中心公司单据状态.配货出库 + "') ";
            }

            string strSql = string.Format(AllocatedBillSql, paraStrWhere);

            #endregion

            // Paging is passed to the helper through these keys rather than written into the SQL;
            // the parameter list stays empty because all values are inlined in the text.
            Dictionary<string, object> pageParams = new Dictionary<string, object>();
            pageParams.Add("IsPaging", true);
            pageParams.Add("PageIndex", pageIndex);
            pageParams.Add("PageSize", pageSize);

            // The connection comes from model.DataBaseName, so the same SQL can run against
            // different databases.
            DataTable dt = GetDbHelper(model.DataBaseName).ExecuteDataTable(strSql, new List<IDataParameter>(), pageParams);

            return dt;
        }

        #endregion

        #region 获取已经发货的单据

        /// <summary>
        /// 获取已经发货的单据
        /// </summary>
        /// <returns></returns>
        public override DataTable GetStockDeliveryOfDeliveredBill(GetStockDeliveryOfDeliveredBillObject model, int pageSize, int pageIndex)
        {

            #region Sql语句

            // Built the same way as in the allocated-bill query, without the category and delType
            // filters.
            string whereStr = "";

            if (!string.IsNullOrEmpty(model.DateStart) && !string.IsNullOrEmpty(model.DateEnd))
            {
                whereStr = whereStr + " AND CONVERT(CHAR(10),H0.CRE_AT,121) >= '" + EscapeSqlLiteral(model.DateStart) + "' AND CONVERT(CHAR(10),H0.CRE_AT,121) <= '" + EscapeSqlLiteral(model.DateEnd) + "' ";
            }

            if (!string.IsNullOrEmpty(model.CustomList))
            {
                string[] strCustomList = model.CustomList.Split(',');
                whereStr += " AND S0.CUST IN (";
                for (int i = 0; i < strCustomList.Length; i++)
                {
                    string citem = strCustomList[i];
                    whereStr += "N'" + EscapeSqlLiteral(citem) + "',";
                }
                whereStr = whereStr.TrimEnd(',', ' ') + ")";
            }

            // Always appended, as in the allocated-bill query.
            whereStr = whereStr + " AND H0.CUST = '" + EscapeSqlLiteral(model.Owner) + "' AND H0.GYSID = '" + EscapeSqlLiteral(model.Salesmen) + "' AND S0.USER_ID = '" + EscapeSqlLiteral(model.DeliveryVehicle) + "'";

            // The template already restricts STAID, so whereStr only narrows the result further.
            string strSql = string.Format(DeliveredBillSql, whereStr);

            #endregion

            Dictionary<string, object> pageParams = new Dictionary<string, object>();
            pageParams.Add("IsPaging", true);
            pageParams.Add("PageIndex", pageIndex);
            pageParams.Add("PageSize", pageSize);

            DataTable dt = GetDbHelper(model.DataBaseName).ExecuteDataTable(strSql, new List<IDataParameter>(), pageParams);

            return dt;
        }

        #endregion

    }
}
