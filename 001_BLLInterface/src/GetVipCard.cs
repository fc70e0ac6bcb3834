/*
 * Handles member-card requests from the phone side by resolving a `BasePhoneInterface` from the
 * edition name and delegating each query or recharge to it. Paged queries turn a 1-based page
 * number into a row offset using the shared `NewPageSize`. The card list has money, points and
 * referral columns removed and its type, date and status codes turned into display text. Recharge
 * and consumption records are wrapped in a one-element `HashObjectList` under the key
 * "DataObject", bill codes come back as a list of small result objects, and card types come back
 * in a `HashObject` with a success or error code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    /// <summary>
    /// 获取会员卡信息
    /// </summary>
    public class GetVipCard:BaseInterfaceBLL
    {
        /// <summary>
        /// 获取会员卡列表
        /// </summary>
        /// <param name="EditionName">版本</param>
        /// <param name="VipCardCode">会员卡号</param>
        /// <param name="VipCardName">会员名称</param>
        /// <param name="VipCardPhone">会员电话</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="STypeID_">商家ID</param>
        /// <param name="CardType">卡类型ID</param>
        /// <param name="CardZT">卡状态ID</param>
        /// <returns></returns>
        public DataTable GetList(string DbName,string EditionName, string VipCardCode, string VipCardName,
            string VipCardPhone, string BeginDate, string EndDate, string STypeID_, string CardType, string CardZT,string CountNub)
        {
            // Every public method starts this way, so the edition name decides which
            // implementation actually reads or writes the database.
            BasePhoneInterface Pi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            int PageSize = BaseInterfaceBLL.NewPageSize;
            // Converts the 1-based page number into a skip count: with a page size of 20, page 1
            // skips 0 rows and page 3 skips 40. A non-numeric `CountNub` throws `FormatException`,
            // and a null one converts to 0, giving an offset of minus one page.
            int bat = (Convert.ToInt32(CountNub) - 1) * PageSize;            
            // Passed by ref so the callee can report a total count, but the value is not read
            // after the call and not returned.
            int APPCountNub = -1;
            DataTable dt = Pi.GetVipCard(DbName, VipCardCode, VipCardName, VipCardPhone, BeginDate,
                EndDate, STypeID_, CardType, CardZT, ref APPCountNub, PageSize, bat);
            // Each removal checks for null and for the column's presence, so tables lacking any of
            // these columns pass through unchanged. Together the seven blocks strip branch card
            // number, member type, referrer, balance, face value and both points columns from the
            // list.
            if (dt != null && dt.Columns.Contains("当前分店卡号"))
            {
                DataColumn ColumnBillCode = dt.Columns["当前分店卡号"];
                dt.Columns.Remove(ColumnBillCode);
            }
            if (dt != null && dt.Columns.Contains("会员类型"))
            {
                DataColumn ColumnCompanyName = dt.Columns["会员类型"];
                dt.Columns.Remove(ColumnCompanyName);
            }
            if (dt !=null && dt.Columns.Contains("推荐人"))
            {
                DataColumn ColumnMemo = dt.Columns["推荐人"];
                dt.Columns.Remove(ColumnMemo);
            }
            if (dt != null && dt.Columns.Contains("卡余额"))
            {
                DataColumn ColumnCash1 = dt.Columns["卡余额"];
                dt.Columns.Remove(ColumnCash1);
            }
            if (dt != null && dt.Columns.Contains("卡面值"))
            {
                DataColumn ColumnCash2 = dt.Columns["卡面值"];
                dt.Columns.Remove(ColumnCash2);
            }
            if (dt != null && dt.Columns.Contains("卡积分"))
            {
                DataColumn ColumnJifen1 = dt.Columns["卡积分"];
                dt.Columns.Remove(ColumnJifen1);
            }
            if (dt != null && dt.Columns.Contains("总积分"))
            {
                DataColumn ColumnJifen2 = dt.Columns["总积分"];
                dt.Columns.Remove(ColumnJifen2);
            }
            if(dt!=null && (Convert.ToInt32(dt.Rows.Count) > 0))
            {
                // Declared outside the loop, so a row whose type code is not 2, 1, 16 or 3 keeps
                // the label set for the previous row, or the empty string if it is the first row.
                string VipCardType = "";
                foreach(DataRow dr in dt.Rows)
                {
                    // Maps the stored code to text: 2 is stored-value card, 1 discount card, 16
                    // lifetime card, 3 count-based card. A DBNull value here makes
                    // `Convert.ToInt32` throw.
                    if(Convert.ToInt32(dr["会员卡类型"]) == 2)
                        VipCardType = "储值卡";
                    else if(Convert.ToInt32(dr["会员卡类型"]) == 1)
                        VipCardType = "折扣卡";
                    else if(Convert.ToInt32(dr["会员卡类型"]) == 16)
                        VipCardType = "终身卡";
                    else if(Convert.ToInt32(dr["会员卡类型"]) == 3)
                        VipCardType = "计次卡";
                    // Overwrites the numeric code in place with text, so the column must accept
                    // string values.
                    dr["会员卡类型"] = VipCardType;
                    // Keeps only the date part in year-month-day form; the value must be
                    // convertible by `Convert.ToDateTime`.
                    dr["开卡日期"] = Convert.ToDateTime(dr["开卡日期"]).ToString("yyyy-MM-dd");
                    // Status 0 is shown as normal; any other value is shown as disabled.
                    dr["会员卡状态"] = Convert.ToInt32(dr["会员卡状态"]) == 0 ? "正常" : "停用";
                }
            }
            return dt;
        }
        /// <summary>
        /// 会员卡储值
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="EditionName">版本</param>
        /// <param name="CardNO">会员卡编号</param>
        /// <param name="ETypeID_">收款方式</param>
        /// <param name="STypeID_">商家</param>
        /// <param name="PayAtypeID_">销售员</param>
        /// <param name="PayMoney">储值金额</param>
        /// <param name="Preferential">优惠金额</param>
        /// <param name="Comment">备注</param>
        /// <param name="LoginID">收银员</param>
        /// <param name="BillCode">单号</param>
        /// <returns></returns>
        public string VipCardRecharge(string DbName, string EditionName, string CardNO, string ETypeID_,
            string STypeID_, string PayAtypeID_, string PayMoney, string Preferential, string Comment,
            string LoginID, string BillCode)
        {

            BasePhoneInterface Pi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Pure pass-through: the returned string is whatever the edition's interface produces
            // for the recharge.
            return Pi.VipCardRecharge(DbName, CardNO, ETypeID_, STypeID_, PayAtypeID_, PayMoney,
                Preferential, Comment, LoginID, BillCode);
        }

        /// <summary>
        /// 获取会员卡充值记录
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="EditionName">版本</param>
        /// <param name="VipCardID">会员卡id</param>
        /// <param name="LoginId">操作员id</param> 
        /// <param name="BeginDate">开始日期</param> 
        /// <param name="EndDate">结束日期</param>
        /// <param name="CountNub">分页页码</param> 
        /// <returns></returns>
        public HashObjectList GetVipCardRecharge(string DbName, string EditionName, string VipCardID, string LoginId,
            string BeginDate, string EndDate, string CountNub)
        {
            BasePhoneInterface Pi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            int PageSize = BaseInterfaceBLL.NewPageSize;
            int bat = (Convert.ToInt32(CountNub) - 1) * PageSize;
            int APPCountNub = -1;
            DataTable dt = Pi.GetVipCardRecharge(DbName, VipCardID, LoginId, BeginDate,
                EndDate, ref APPCountNub, PageSize, bat);
            // The table is stored as-is under "DataObject" in a single `HashObject`, even when it
            // is empty or null.
            var jsonObj = new HashObjectList();
            RALMEVEL.HashObject.HashObject hashObj = new RALMEVEL.HashObject.HashObject();
            hashObj.AddHashTable("DataObject", dt);
            jsonObj.Add(hashObj);
            return jsonObj;
        }

        /// <summary>
        /// 会员卡消费记录
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="EditionName">版本</param>
        /// <param name="VipCardID">会员卡ID</param>
        /// <param name="LoginId">操作员ID</param>
        /// <param name="BeginDate">开始日期</param>
        /// <param name="EndDate">结束日期</param>
        /// <param name="CountNub">分页页码</param>
        /// <returns></returns>
        public HashObjectList GetVipCardConsumption(string DbName, string EditionName, string VipCardID, string LoginId,
            string BeginDate, string EndDate, string CountNub)
        {
            BasePhoneInterface Pi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            int PageSize = BaseInterfaceBLL.NewPageSize;
            int bat = (Convert.ToInt32(CountNub) - 1) * PageSize;
            int APPCountNub = -1;
            // Same paging and wrapping as the recharge records, but reads consumption rows for the
            // card.
            DataTable dt = Pi.GetVipCardConsumption(DbName, VipCardID, LoginId, BeginDate,
                EndDate, ref APPCountNub, PageSize, bat);
            var jsonObj = new HashObjectList();
            RALMEVEL.HashObject.HashObject hashObj = new RALMEVEL.HashObject.HashObject();
            hashObj.AddHashTable("DataObject", dt);
            jsonObj.Add(hashObj);
            return jsonObj;
        }
		
		
         #region 得到单号列表
        /// <summary>
        /// Carries one bill-code entry back to the caller: type, code value and any error text from
        /// the lookup.
        /// </summary>
        public class GetGetBillCode
        {
            /// <summary>
            /// 类型
            /// </summary>
            public string ReturnType { get; set; }
            /// <summary>
            /// 单号
            /// </summary>
            public string ReturnValue { get; set; }
            /// <summary>
            /// 描述
            /// </summary>
            public string ReturnMsg { get; set; }
        }
        /// <summary>
        /// 得到单号
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="BillType"></param>
        /// <param name="LoginID"></param>
        /// <returns></returns>
        public List<GetGetBillCode> GetGetBillCodeFromGrasp(string DbName, string EditionName, string LoginID, string nWork, string BillType,string oldBillCode,string BillDate)
        {
            List<GetGetBillCode> b = new List<GetGetBillCode>();
            BasePhoneInterface Pi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            string BillCodeType = CheckBillCodeRuleBLL.checkBillCodeFromGrasp(BillType, DbName);
            DataTable dt = new DataTable();
            string Msg = "";
            try
            {

                // If this call throws, the exception text goes into `Msg` and `dt` stays the empty
                // table created above, so the returned list is empty.
                dt = Pi.GetGetBillCodeFromGrasp(DbName,  LoginID, nWork, BillType,oldBillCode,BillDate);
            }
            catch (Exception ex)
            {
                Msg = ex.ToString();
            }
            // Steps by three, taking rows 0, 3, 6 and so on; a 7-row table yields three entries.
            // Column 0 supplies the type and column 1 the code.
            for (int i = 0; i < dt.Rows.Count; i += 3)
            {

                b.Add(new GetGetBillCode()
                {
                    ReturnType = dt.Rows[i][0].ToString(),
                    ReturnValue = dt.Rows[i][1].ToString(),
                    ReturnMsg = Msg
                });

            }
            return b;
        }
        #endregion
		
		
		
		
		
		/// <summary>
        /// 会员卡类型
        /// </summary>
        /// <returns></returns>
        public HashObject GetVipCardTypeList(GetGetVipCardTypeListObject model)
        {
            try
            {
                                // Any exception inside this block, including a null table reaching
                                // `RemoveNoUseDT`, is turned into an error `HashObject` with the
                                // stock exception messages and an empty payload.
                                BasePhoneInterface Pi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DataTable dt = new DataTable();
                dt = Pi.GetVipCardTypeList(model);
                // Drops the internal "DBTable" column so it is not sent to the client; the same
                // table instance is returned.
                dt = GraspBLL.RemoveNoUseDT(dt, "DBTable");
                return new HashObject(HashObject.ReturnCode.Success, "", "", dt);
            }
            catch (Exception)
            {
                return new HashObject(HashObject.ReturnCode.Error, HashObject.UserTipMsg.Exception, HashObject.DebugMsg.Exception, "");
            }
        }
        

        /// <summary>
        /// Private nested helper, reachable only from inside `GetVipCard`.
        /// </summary>
        private static class GraspBLL
        {
            /// <summary>
            /// 去掉不返回的列
            /// </summary>
            public static DataTable RemoveNoUseDT(DataTable dt, string columnName)
            {
                // Does nothing when the column is absent; `dt` must not be null.
                if (dt.Columns.Contains(columnName))
                {
                    dt.Columns.Remove(columnName);
                }
                return dt;
            }
        }

        /// <summary>
        /// 会员的充值单 as the phone sends it: hands on to VipCardRecharge for the values they share (card, employee,
        /// payment, amount); the member's name, phone, date, points, currency type and total are not passed on.
        /// </summary>
        public string SetVipCardRecharge(string DbName, string EditionName, string CardId, string eName, string NAME, string MobilePhone,
            string billdate, string payer, string rmoney, string Integral, string HuiLvLeiXingId, string AllcountMoneys)
        {
            // Arguments are matched by position: `eName` fills the `ETypeID_` slot, `payer` the
            // `PayAtypeID_` slot and `rmoney` the amount. Merchant, discount, comment, cashier and
            // bill code are all sent as empty strings.
            return VipCardRecharge(DbName, EditionName, CardId, eName, "", payer, rmoney, "", "", "", "");
        }
    }
}
