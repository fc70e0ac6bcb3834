/*
 * Builds paged queries over stored-value card records for one named database: recharges from
 * d_VipCardDataClear and consumption from d_VipCardAmount. Each method appends optional card and
 * date filters to a fixed SELECT, then passes the SQL, an empty DataTable and a paging dictionary
 * to DBHelper.GetPageDataTable, using the connection string resolved from DbName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Security.Cryptography;
using BaseHash;
using Model;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns a page of recharge rows; LoginId is not read here.
        /// </summary>
        public override DataTable GetVipCardRecharge(string DbName, string VipCardID, string LoginId, string BeginDate, string EndDate, ref int count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();
            string strSql = "";
            string strWhere = "";
            // The leading '%' with no trailing wildcard makes this a suffix match, so "123"
            // selects card "A0123". Single quotes are doubled so the value stays inside the quoted
            // literal.
            if (!string.IsNullOrEmpty(VipCardID))
            {
                strWhere = strWhere + " and vce.VipCardID  like '%" + VipCardID.Replace("'", "''") + "'";
            }
            // The filters for valid rows (IsInvalid='0'), order type 1 and the settlement date
            // range are added only when both dates are given; with either date empty, all rows of
            // every type are returned.
            if (!string.IsNullOrEmpty(BeginDate) && !string.IsNullOrEmpty(EndDate))
            {
                string[] para = new string[6] { strWhere, " and vce.IsInvalid='0' and vce.OrderTypeID=1 and  vce.[SettlementDate] between '", BeginDate.Replace("'", "''"), "' and '", EndDate.Replace("'", "''"), "'" };
                strWhere = string.Concat(para);
            }
            // The windowed count over a constant partition puts the total number of matching rows
            // on every row as recordsCount.
            strSql = string.Format(@"select vce.*, count(*) over(partition by 0) recordsCount from d_VipCardDataClear vce where 1=1 {0}", strWhere);
            Dictionary<string, object> paras = new Dictionary<string, object>();
            paras.Add("IsPage", true);//服务端设置分页
            paras.Add("pageIndex", pageIndex);
            paras.Add("pageSize", pageSize);

            return DBHelper.GetPageDataTable(DBHelper.GetConntionString(DbName), strSql, dt, paras);
        }
        /// <summary>
        /// Returns a page of consumption rows with customer and department names joined in; as with
        /// recharges, the card filter is a suffix match.
        /// </summary>
        public override DataTable GetVipCardConsumption(string DbName, string VipCardID, string LoginId, string BeginDate, string EndDate, ref int count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();
            string strWhere = "";
            if (!string.IsNullOrEmpty(VipCardID))
            {
                strWhere = strWhere + " and j.VipCardID  like '%" + VipCardID.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(BeginDate) && !string.IsNullOrEmpty(EndDate))
            {
                // Consumption covers order types 2, 6 and 7, again filtered only when both dates
                // are present.
                string[] para = new string[6] { strWhere, " and j.IsInvalid='0' and j.OrderTypeID in (2,6,7) and  j.SettlementDate between '", BeginDate.Replace("'", "''"), "' and '", EndDate.Replace("'", "''"), "'" };
                strWhere = string.Concat(para);
            }
            StringBuilder sqltxt = new StringBuilder();
            sqltxt.Append(@"select j.VipCardAmountID,j.VipCardID,j.IsInvalid,j.VipCardAmountTypeID [TypeID] ,j.CheckPerson,j.OrderType,j.VipCardBaseAmount,j.SettlementDate,
                                    j.VipCardAmountTypeName,j.CustomerID,c.CustomerName,j.VipCardSendAmount,j.VipCardAmount,j.UpdateVipCardAmount,
                                    j.DepartMentID,dd.DepartMentName,j.MyOperator,j.OrderTypeID,j.InputDate,dd.DBDiskName ");
            // The correlated subquery builds, per row, the staff name followed by the remark in
            // parentheses; the empty columns keep a fixed set of result fields.
            sqltxt.Append(
@",(
select AmountSendRemark as OrderTempRemv  from 
	     (
		 select at.StaffName+'('+VipCardAmountRemark+')' AmountSendRemark, v.VipCardAmountID  from d_VipCardAmountSendType v        
		  left join d_AmountSendType a on a.AmountSendTypeID=v.AmountSendTypeID
          join  D_StaffInformation at on  a.AmountSendUser=at.StaffID where v.DepartMentID=j.DepartMentID 
		   ) v where v.VipCardAmountID= j.VipCardAmountID 

) OrderTempRemv,'' as OrderTempRemv1,'' as SerialNumber,'' as CouponName ");
            // NOLOCK reads d_VipCardAmount without taking shared locks, so uncommitted rows can
            // appear.
            sqltxt.Append(string.Format(@" from d_VipCardAmount j   WITH(NOLOCK)
                                left join d_Customers c on j.CustomerID=c.CustomerID
                                left join d_DepartMent_BasicInfor dd on dd.DepartMentID=j.DepartMentID
                               where 1=1 {0}", strWhere));
            Dictionary<string, object> paras = new Dictionary<string, object>();
            paras.Add("IsPage", true);//服务端设置分页
            paras.Add("pageIndex", pageIndex);
            paras.Add("pageSize", pageSize);

            return DBHelper.GetPageDataTable(DBHelper.GetConntionString(DbName), sqltxt.ToString(), dt, paras);
        }
    }
}
