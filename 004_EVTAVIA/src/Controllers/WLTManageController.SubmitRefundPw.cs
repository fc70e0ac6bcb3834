/*
 * Handles a wallet refund request. It rejects a trade bill that already has a row in dt_backfee,
 * decrypts the refund password (and, for RefundType "1", the business ID), and checks them against
 * dt_seller. It then posts a refund through BRITEVEL.GraspPayAction and records it in dt_backfee.
 * Every outcome, exceptions included, is returned as a JSON-serialized WebResResult whose
 * IsSuccess starts as the fail code and becomes the success code only after the record insert
 * affects a row.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json;

using Model;
using BLL;
using DBUtility;
using EVTAVIA.Models;



namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 钱包管理提交退款
        /// </summary>
        public string SubmitRefundPw(string Business_ID, string TradeBillID, string TradeSourceBillID,
            string Total_Fee, string SourceTotal_Fee, string RefundPw, string RefundType)
        {
            WebResResult webResult = new WebResResult();
            webResult.IsSuccess = (int)WebResResult.ResCode.FailCode;
            WebResResult res = webResult;
            try
            {
                // Any earlier refund row for this TradeBillID blocks the request, so this method
                // refunds each trade bill at most once.
                string BackFeeSql = string.Format("select count(1) from dt_backfee where TradeBillID='{0}'",
                    EscapeRefundSqlValue(TradeBillID));
                if ((int)this.business.DbHelper.GetSingle(BackFeeSql) > 0)
                {
                    res.Msg = "退款金额超出可退款金额";
                    return JsonConvert.SerializeObject(res);
                }
                // A null RefundPw makes Trim throw, and the request then ends in the catch block.
                RefundPw = EnDecrypt.DesDecryptForEdoc(RefundPw.Trim(), "wlrenvonia");
                if (RefundType == "1")
                {
                    // Only RefundType "1" supplies the business ID encrypted; for other types it
                    // is used as given.
                    Business_ID = EnDecrypt.DesDecryptForEdoc(Business_ID.Trim(), "wlrenvonia");
                }
                string PwCheckSql = string.Format("select count(1) from dt_seller where ID='{0}' and RefundPw='{1}'",
                    EscapeRefundSqlValue(Business_ID), EscapeRefundSqlValue(RefundPw));
                string BackFeeFormat = "{0}{1}";
                string BackFeeRecord;
                DateTime NOW_TIME = DateTime.Now;
                string TradeTime = NOW_TIME.ToString("yyyyMMddHHmmss");
                Guid new_guid = System.Guid.NewGuid();
                // The record key is the 14-digit timestamp followed by the first 16 hex characters
                // of a hyphen-free GUID, 30 characters in all. It is also sent to the gateway as
                // sourceTradeDate.
                BackFeeRecord = string.Format(BackFeeFormat, TradeTime, new_guid.ToString("N").Substring(0, 16));
                if ((int)this.business.DbHelper.GetSingle(PwCheckSql) > 0)
                {
                    BRITEVEL.GraspPayData graspPayData = new BRITEVEL.GraspPayData();
                    // The plain business ID is encrypted again with the same key for the gateway's
                    // username field.
                    graspPayData.SetValue("username", EnDecrypt.DesEncryptForEdoc(Business_ID.Trim(), "wlrenvonia"));
                    graspPayData.SetValue("sourceTradeDate", BackFeeRecord);
                    graspPayData.SetValue("sourceOrderId", TradeBillID);
                    // Total_Fee is sent as both the original and the refund amount, so the whole
                    // amount is refunded.
                    graspPayData.SetValue("amount", Total_Fee);
                    graspPayData.SetValue("refundAmount", Total_Fee);
                    BRITEVEL.ResultMsg result = BRITEVEL.GraspPayAction.GraspPayPost(graspPayData, BRITEVEL.GraspPayAction.PayTypeEnum.Refund);
                    if (result.ResCode == "success")
                    {
                        string RecordSql = string.Format("insert into dt_backfee(BackFeeRecord,TradeBillID,Total_Fee) values('{0}','{1}','{2}')",
                            EscapeRefundSqlValue(BackFeeRecord), EscapeRefundSqlValue(TradeBillID), EscapeRefundSqlValue(Total_Fee));
                        // If the gateway refund succeeded but this insert affects no rows, the
                        // caller still gets the fail code.
                        if (this.business.DbHelper.ExecuteSql(RecordSql) > 0)
                        {
                            res.IsSuccess = (int)WebResResult.ResCode.SuccessCode;
                            return JsonConvert.SerializeObject(res);
                        }
                        res.IsSuccess = (int)WebResResult.ResCode.FailCode;
                        res.Msg = "退款解密失败";
                        return JsonConvert.SerializeObject(res);
                    }
                    else
                    {
                        // The gateway's own message is passed back unchanged.
                        res.Msg = result.ResMessage;
                        return JsonConvert.SerializeObject(res);
                    }
                }
                else
                {
                    res.Msg = "密码验证失败";
                    return JsonConvert.SerializeObject(res);
                }
            }
            catch (Exception e)
            {
                res.Msg = "修改密码异常";
                res.Data = e.ToString();
                return JsonConvert.SerializeObject(res);
            }

        }

        private static string EscapeRefundSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside the quoted SQL literal. Null
            // stays null, which string.Format writes as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
