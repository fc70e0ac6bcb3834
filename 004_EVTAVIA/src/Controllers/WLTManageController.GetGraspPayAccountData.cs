/*
 * Queries pay account records from the remote grasp-pay service and returns them as one JSON page
 * for a table view. GetGraspPayAccountData puts the filters into a GraspPayData request and posts
 * it through GraspPayAction.GraspPayPost with the GetAccountData type. It then parses the returned
 * list and does the summing and paging in memory over the whole list. Service errors and
 * exceptions both come back as a serialized ResponseData carrying the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BLL;
using BRITEVEL;
using Model;
using System.Data.SqlClient;
using System.Data;
using Microsoft.SqlServer.Server;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using NPOI.HSSF.Util;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
   
        #region  抢单赔钱账号查询
        /// <summary>
        /// 抢单赔钱账号查询
        /// </summary>
        /// <param name="Business_ID">商户编号;为空则查询全部商铺</param>
        /// <param name="Date">查询日期：20150772,默认为当天</param>
        /// <param name="TradeBillID">指定算账账户交易单号：WT2015699667GH565</param>
        /// <param name="Pay_Type">支付方式，微信：wxpay， 支付宝:alipay, 为空查询全部</param>
        /// <param name="Status">处理状态：失败：FAILURE，待提交：NO_REQUEST, 待审核 NO_CHECK还未操作 ,为空查询全部</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">页数</param>
        /// <returns></returns>
        public string GetGraspPayAccountData(string Business_ID, string Date, string TradeBillID, string Pay_Type, string Status, int Page, int PageSize)
        {
            ResponseData resData = new ResponseData();
            // Preset to failure, so the error and exception paths only need to set the message.
            resData.success = GraspPayActionBLL.Failure;
            try
            {
                GraspPayData model = new GraspPayData();
                // Only null falls back to the default business id; an empty string is sent as
                // given.
                model.SetValue("business_id", Business_ID ?? GraspPayActionBLL.business_id);
                model.SetValue("date", Date);
                model.SetValue("trade_bill_id", TradeBillID);
                // Whitespace-only filters become "", which the doc comments describe as querying
                // all types or statuses.
                model.SetValue("pay_type", string.IsNullOrWhiteSpace(Pay_Type) ? "" : Pay_Type);
                model.SetValue("status", string.IsNullOrWhiteSpace(Status) ? "" : Status);
                ResultMsg resultMsg = GraspPayAction.GraspPayPost(model, GraspPayAction.PayTypeEnum.GetAccountData);
                if (resultMsg.ResCode == GraspPayActionBLL.SUCCESS)
                {
                    if (resultMsg.data != null)
                    {
                        if (!string.IsNullOrEmpty(resultMsg.data.list))
                        {
                            List<ResultPayGetAccountData> modelList = JsonHelpers.ParseJson<List<ResultPayGetAccountData>>(resultMsg.data.list.Value);
                            // total is the sum of Amount over every returned record, not a row
                            // count; a non-numeric Amount throws and ends in the catch.
                            var TotalRowCount = modelList.Sum(item => Convert.ToDecimal(item.Amount));
                            // Page is 1-based: Page 2 with PageSize 10 skips 10 records and takes
                            // the next 10, while count still reports the full list size.
                            var list = modelList.Skip((Page - 1) * PageSize).Take(PageSize).ToList();
                            var result = JsonConvert.SerializeObject(new { code = 0, rows = list, total = TotalRowCount, count = modelList.Count });
                            return result;
                        }
                        // An empty list still returns code 0, with count and total at zero.
                        return JsonConvert.SerializeObject(new { code = 0, count = 0, rows = new DataTable(), total = 0 });
                    }
                    return JsonConvert.SerializeObject(new { code = 0, rows = new DataTable(), total = 0 });
                }
                else
                {
                    resData.message = resultMsg.ResMessage;
                    return JsonConvert.SerializeObject(resData);
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including JSON parse failures, return their message instead of
                // propagating to the caller.
                resData.message = ex.Message;
                return JsonConvert.SerializeObject(resData);
            }
        }
        #endregion

    }
}
