/*
 * Returns one page of shared-account detail rows as a JSON string. It loads the page once, then
 * sends the business ID and the account IDs of rows not marked deleted to the pay system in one
 * status request. After that it loads the same page again before serializing it. The response
 * holds the total count, a footer table and the rows; any exception becomes a code -1 payload
 * carrying the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BLL;
using DBUtility;
using Model;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// WLT后台管理
    /// </summary>
    public partial class WLTManageController : BaseController
    {
        #region 共享账户 根据账户明细里 payStatus 分成对应付款状态的，其他的分成尚未付款状态
        /// <summary>
        /// 获取共享账户明细
        /// </summary>
        /// <returns></returns>
        public string GetShareAccountData(string Business_ID, string BeginDate, string EndDate, string ShareUser, string BtypeID, string PayStatus, int page, int pageSize)
        {
            string result;
            try
            {
                int RecordCount = 0;
                DataTable dt0 = new DataTable();
                // GetList fills RecordCount and dt0 through out parameters, and dt0 becomes the
                // footer of the response.
                DataTable resultDt = WLT_BLL.WLT_MANAGE.WLTShareAccountManageBLL.Instance.GetList(Business_ID, BeginDate, EndDate, ShareUser, BtypeID, PayStatus, out RecordCount, out dt0, page, pageSize, UserId);
                List<StatusData> pList = new List<StatusData>();
                // A row is kept only when its is_delete text equals the numeric value of the 否
                // enum member, so deleted rows are left out of the pay-system request.
                EnumerableRowCollection<DataRow> query = from t in resultDt.AsEnumerable()
                                                         where ReqVal.Str(t["is_delete"]) == Convert.ToInt32(CommonV.是否.否).ToString()
                                                         select t;
                // With no such rows, the pay call and the second load are skipped and the first
                // result is returned unchanged.
                if (query.Count() > 0)
                {
                    var objectSource = query.CopyToDataTable();
                    foreach (DataRow row in objectSource.Rows)
                    {
                        StatusData pModel = new StatusData();
                        pModel.business_id = ReqVal.Int(Business_ID); //调用订单交易系统的企业标识，和签名规则中的Business_ID一致
                        pModel.other_pc_id = ReqVal.Str(row["other_pc_id_R"]);//商户或者域帐户ID
                        pList.Add(pModel);
                    }
                    BRITEVEL.GraspPayData gpdModel = new BRITEVEL.GraspPayData();
                    gpdModel.SetValue("", pList);
                    // The action is chosen by casting a CommonV.PayType member to the pay-system
                    // enum, so both enums must share that numeric value.
                    BRITEVEL.ResultMsg rmModel = BRITEVEL.GraspPayManageBLL.Instance.PayPcUserInfo(gpdModel, (BRITEVEL.GraspPayAction.PayTypeEnum)CommonV.PayType.获取通联支付账户余额);
                    // Each nested check guards the next read: a failed result code, a null ResData
                    // or an empty data string skips the parsing step, but the page is still
                    // reloaded.
                    if (rmModel.ResCode == CommonV.Result.Success)
                    {
                        if (rmModel.ResData != null)
                        {
                            if (!string.IsNullOrEmpty(rmModel.Data.data))
                            {
                                // The data string is parsed as a JSON array of PayStatusData
                                // items.
                                List<PayStatusData> statusList = JsonConvert.DeserializeObject<List<PayStatusData>>(rmModel.Data.data.Value);
                                string sql = "";
                                foreach (PayStatusData item in statusList)
                                {
                                    sql += string.Format("", item.business_id, item.other_pc_id, item.pay_status, item.balance, item.freeze_amount, item.pay_time, item.remark);
                                }
                                if (!string.IsNullOrEmpty(sql))
                                {
                                    int rowCount = new DbHelperSQL(UserId).ExecuteSql(sql);
                                }
                            }
                        }
                    }
                    // The reload overwrites resultDt, RecordCount and dt0 using the same filters,
                    // page and page size.
                    resultDt = WLT_BLL.WLT_MANAGE.WLTShareAccountManageBLL.Instance.GetList(Business_ID, BeginDate, EndDate, ShareUser, BtypeID, PayStatus, out RecordCount, out dt0, page, pageSize, UserId);
                }
                // The total comes from RecordCount as set by the most recent GetList call.
                result = JsonConvert.SerializeObject(new { code = 0, total = RecordCount, footer = dt0, rows = resultDt });
            }
            catch (Exception ex)
            {
                result = JsonConvert.SerializeObject(new { code = -1, msg = ex.Message });
            }
            return result;
        }
        #endregion
    }
}
