/*
 * Creates, looks up and settles payment orders for one payment gateway, keeping each order as a
 * row in [Belrator].[Order_PayLog] matched by UserId and ClientSN. GetGraspPayQrCode checks the
 * amount against GlobalProcedures.UpperLimit and reuses a QR link already stored for the order;
 * otherwise it inserts a row, asks the gateway for a QR code and writes the link back.
 * GetGraspPayQrCodePayStatus asks the gateway for that order's status, copies it into the same row
 * and then calls SavePayResult. GraspPayScan submits a payment made with a scanned auth code and
 * records the outcome. The public methods return a dictionary for the caller and report failures
 * through the ref MsgType and Detail strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DBUtility.PhoneInterface
{
    public partial class Belrator_GraspPayAccountDAL
    {
        public Belrator_GraspPayAccountDAL() { }

        /// <summary>
        /// Returns a dictionary holding only "LinkAdd" on success. On failure it returns an empty
        /// dictionary and fills the ref strings. Success is written only on failure paths, so the
        /// caller's initial value stands on success.
        /// </summary>
        public Dictionary<string, Object> GetGraspPayQrCode(Model.JsonClass.GetGraspPayQrCode Model, ref string Success, ref string MsgType, ref string Detail)
        {
            Dictionary<string, Object> d = new Dictionary<string, Object>();

            // StringToInt falls back to 0, so a non-numeric Money passes this check. If the limit
            // were 1000 and Money were "1500", the method would stop here with UpperLimitError.
            if (ConvertHelper.StringToInt(Model.Money, 0) > GlobalProcedures.UpperLimit)
            {
                Success = "false";
                MsgType = "UpperLimitError";
                Detail = "UpperLimitError";
                return d;
            }

            // The suffix is appended to the caller's Model before the lookup, the insert and the
            // gateway call, so all three use "ABC_GP" for input "ABC". GetGraspPayQrCodePayStatus
            // appends the same suffix, so it finds this row.
            Model.ClientSN = Model.ClientSN + "_GP";
            string sql = string.Format("select LinkAdd from [Belrator].[Order_PayLog] where UserId='{0}' and ClientSN='{1}'", SqlEscape(Model.UserId), SqlEscape(Model.ClientSN));
            DataTable payLog = DAL.GetDbHelper(Model.AppId).ExecuteDataSet(sql).Tables[0];
            // A row with a non-empty LinkAdd already has an issued QR code, which is returned
            // without contacting the gateway. A row whose LinkAdd is empty falls through and is
            // retried.
            if (payLog.Rows.Count > 0 && !string.IsNullOrEmpty(payLog.Rows[0]["LinkAdd"].ToString()))
            {
                d.Add("LinkAdd", payLog.Rows[0]["LinkAdd"].ToString());
                return d;
            }

            try
            {
                // string.Format with an empty argument array passes the stored insert text through
                // only when it holds no numbered placeholders.
                sql = string.Format(SelectSql.Belrator_Order_PayLog_UUID, new object[0]);
                // Request fields come from Model. Flags start as "false", and the payment result
                // columns start empty until the QR, status or scan updates fill them.
                SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@PayResult",BRITEVEL.ResultMsg.SuccessCode),
                    new SqlParameter("@AppName",Model.AppName),
                    new SqlParameter("@IMEI",Model.IMEI),
                    new SqlParameter("@CardNo",Model.CardNo),
                    new SqlParameter("@AppKey",Model.AppKey),
                    new SqlParameter("@AppIP",Model.AppIP),
                    new SqlParameter("@ItemId",Model.ItemId),
                    new SqlParameter("@Longitude",Model.Longitude),
                    new SqlParameter("@Latitude",Model.Latitude),
                    new SqlParameter("@UserId",Model.UserId),
                    new SqlParameter("@PayCode",""),
                    new SqlParameter("@ClientSN",Model.ClientSN),
                    new SqlParameter("@LinkAdd",""),
                    new SqlParameter("@Money",Model.Money),
                    new SqlParameter("@IsPay","false"),
                    new SqlParameter("@ItemName",Model.ItemName),
                    new SqlParameter("@Tipfee",""),
                    new SqlParameter("@DiscAmt",""),
                    new SqlParameter("@extTransId",""),
                    new SqlParameter("@PayTime",""),
                    new SqlParameter("@PayMoney",""),
                    new SqlParameter("@PayStatus",""),
                    new SqlParameter("@PayTerminalTrace",""),
                    new SqlParameter("@PayTerminalTime",""),
                    new SqlParameter("@Remark",""),
                    new SqlParameter("@IsRefund","false"),
                    new SqlParameter("@RefundNo",""),
                    new SqlParameter("@RefundTime",""),
                    new SqlParameter("@IsCheck","false"),
                    new SqlParameter("@CheckTime",""),
                    new SqlParameter("@CheckUser",""),
                    new SqlParameter("@IsDelete","false"),
                    new SqlParameter("@DeleteTime",""),
                    new SqlParameter("@sendStatus","false"),
                    new SqlParameter("@MbUserId",Model.MbUserId),
                    new SqlParameter("@Memo",""),
                };
                // When a row already exists, the insert is skipped and 1 is assigned so the flow
                // goes on to the gateway for that row. Otherwise the insert's integer result
                // decides, and zero or less ends in the "添加交易记录失败" branch.
                int newMainId = payLog.Rows.Count > 0 ? 1 : DAL.GetDbHelper(Model.AppId).ExecuteCommandText_int(sql.ToString(), parameters);

                if (newMainId > 0)
                {
                    try
                    {
                        // out_trade_no carries the suffixed ClientSN and total_fee the raw Money
                        // string. The currency is fixed to CNY, and the optional fields are sent
                        // as empty strings.
                        BRITEVEL.GraspPayData payModel = new BRITEVEL.GraspPayData();
                        payModel.SetValue("out_trade_no", Model.ClientSN);
                        payModel.SetValue("userid", Model.UserId);
                        payModel.SetValue("total_fee", Model.Money);
                        payModel.SetValue("fee_type", "CNY");
                        payModel.SetValue("device_info", "WEB");
                        payModel.SetValue("body", Model.ItemName);
                        payModel.SetValue("sub_appid", "");
                        payModel.SetValue("sub_openid", "");
                        payModel.SetValue("product_id", "");
                        payModel.SetValue("limit_pay", "");
                        payModel.SetValue("time_start", "");
                        payModel.SetValue("time_expire", "");
                        payModel.SetValue("scene_info", "");
                        payModel.SetValue("goods_tag", "商品");
                        // subject falls back to a fixed label when ItemName is null or empty,
                        // while body passes ItemName as it is.
                        payModel.SetValue("subject", string.IsNullOrEmpty(Model.ItemName) ? "商品" : Model.ItemName);

                        BRITEVEL.ResultMsg pay_result = BRITEVEL.GraspPayAction.DoAction(payModel, BRITEVEL.GraspPayAction.PayTypeEnum.QrCode);
                        if (pay_result.code == BRITEVEL.ResultMsg.SuccessCode)
                        {
                            // qrcode becomes LinkAdd and sdkOrderNo becomes PayCode; the stored
                            // LinkAdd is what the early return at the top reads on a repeat call.
                            BRITEVEL.ResultPayQrCode qrResult = JsonConvert.DeserializeObject<BRITEVEL.ResultPayQrCode>(pay_result.res_data.data.ToString());
                            // Every value goes through SqlEscape before being placed inside quoted
                            // literals. sendStatus changes from "false" to a fixed marker.
                            string UpdateSql = string.Format(@"update [Belrator].[Order_PayLog]
set LinkAdd='{2}',PayCode='{3}',sendStatus='已发送'
where UserId='{0}' and ClientSN='{1}'", SqlEscape(Model.UserId), SqlEscape(Model.ClientSN), SqlEscape(qrResult.qrcode), SqlEscape(qrResult.sdkOrderNo));
                            newMainId = DAL.GetDbHelper(Model.AppId).ExecuteCommandText(UpdateSql.ToString());
                            // If no row is updated, the QR code the gateway issued is not returned
                            // to the caller.
                            if (newMainId > 0)
                            {
                                d.Add("LinkAdd", qrResult.qrcode);
                                return d;
                            }
                            Success = "false";
                            MsgType = "更新交易记录失败";
                            Detail = "更新交易记录失败";
                            return d;
                        }
                        Success = "false";
                        MsgType = pay_result.msg;
                        Detail = pay_result.msg;
                        return d;
                    }
                    catch (Exception ex)
                    {
                        // This catch covers the gateway call and the update. MsgType carries the
                        // full exception text, while Detail carries a fixed message.
                        Success = "false";
                        MsgType = string.Format("[执行语法异常]异常:{0}", ex.ToString());
                        Detail = "由于维护系统临时关闭。";
                        return d;
                    }
                }
                Success = "false";
                MsgType = "添加交易记录失败";
                Detail = "添加交易记录失败";
                return d;
            }
            catch (Exception ex)
            {
                // This catch covers the insert. The lookup before the try is not covered, so
                // exceptions from it reach the caller.
                Success = "false";
                MsgType = string.Format("[添加交易记录]异常:{0}", ex.ToString());
                Detail = "添加交易记录失败";
                return d;
            }
        }

        /// <summary>
        /// Polls the gateway for the QR order's state and mirrors it into the order row. It expects
        /// the same unsuffixed ClientSN that was passed to GetGraspPayQrCode.
        /// </summary>
        public Dictionary<string, Object> GetGraspPayQrCodePayStatus(Model.JsonClass.GetGraspPayQrCodePayStatus Model, ref string Success, ref string MsgType, ref string Detail)
        {
            Model.ClientSN = Model.ClientSN + "_GP";
            Dictionary<string, Object> d = new Dictionary<string, Object>();

            BRITEVEL.GraspPayData payModel = new BRITEVEL.GraspPayData();
            payModel.SetValue("out_trade_no", Model.ClientSN);
            payModel.SetValue("userid", Model.UserId);

            // Only out_trade_no and userid are sent; the gateway identifies the order from them.
            BRITEVEL.ResultMsg pay_result = BRITEVEL.GraspPayAction.DoAction(payModel, BRITEVEL.GraspPayAction.PayTypeEnum.GetOrderStatus);
            if (pay_result.code == BRITEVEL.ResultMsg.SuccessCode)
            {
                BRITEVEL.ResultPayGetorderStatus statusResult = JsonConvert.DeserializeObject<BRITEVEL.ResultPayGetorderStatus>(pay_result.res_data.data.ToString());
                // The status is logged before the database update, so it appears in the log even
                // when the update fails.
                LogDebug.WriteLog("微众支付_是否支付成功", new string[] { Model.UserId, string.Concat("状态:", statusResult.orderStatus, ",交易号:", statusResult.extTxnId) });
                // Each call overwrites PayStatus, extTransId, Tipfee, PayMoney, PayTime and
                // DiscAmt, so repeated polling leaves the latest gateway values in the row.
                string UpdateSql = string.Format(@"update [Belrator].[Order_PayLog]
set PayStatus='{2}',extTransId='{3}',Tipfee='{4}',PayMoney='{5}',PayTime='{6}',DiscAmt='{7}'
where UserId='{0}' and ClientSN='{1}'", SqlEscape(Model.UserId), SqlEscape(Model.ClientSN), SqlEscape(statusResult.orderStatus), SqlEscape(statusResult.extTxnId), SqlEscape(statusResult.totalTipsFee), SqlEscape(statusResult.amount), SqlEscape(statusResult.payTime), SqlEscape(statusResult.totalDiscFee));
                int t = DAL.GetDbHelper(Model.AppId).ExecuteCommandText(UpdateSql);
                if (t > 0)
                {
                    // SavePayResult runs only after the update touched at least one row, and it
                    // receives AppId, IMEI and UserId rather than the order number.
                    SavePayResult(Model.AppId, Model.IMEI, Model.UserId);
                    d.Add("Status", statusResult.orderStatus);
                    d.Add("Money", statusResult.amount);
                    d.Add("PayTime", statusResult.payTime);
                    return d;
                }
                Success = "false";
                MsgType = "更新支付状态失败";
                Detail = "更新支付状态失败";
                return d;
            }
            // On a gateway failure, Success is left unchanged and Status holds the string "false"
            // with empty Money and PayTime, so the dictionary always has all three keys on this
            // path.
            d.Add("Status", "false");
            d.Add("Money", "");
            d.Add("PayTime", "");
            MsgType = pay_result.msg;
            Detail = pay_result.msg;
            return d;
        }

        /// <summary>
        /// 提交微信扫码支付
        /// </summary>
        public Dictionary<string, Object> GraspPayScan(Model.JsonClass.SubmitGraspPayScan Model, ref string Success, ref string MsgType, ref string Detail)
        {
            Dictionary<string, Object> d = new Dictionary<string, Object>();

            try
            {
                BRITEVEL.GraspPayData payModel = new BRITEVEL.GraspPayData();
                // ClientSN is used exactly as given, without the "_GP" suffix, so the later update
                // matches only a row whose ClientSN equals the input.
                payModel.SetValue("out_trade_no", Model.ClientSN);
                payModel.SetValue("userid", Model.UserId);
                payModel.SetValue("auth_code", Model.AuthCode);
                // total_fee comes from Model.total_fee and auth_code from the scanned code; the
                // other fields mirror the QR request.
                payModel.SetValue("total_fee", Model.total_fee);
                payModel.SetValue("fee_type", "CNY");
                payModel.SetValue("body", Model.subject);
                payModel.SetValue("sub_appid", "");
                payModel.SetValue("sub_openid", "");
                payModel.SetValue("product_id", "");
                payModel.SetValue("limit_pay", "");
                payModel.SetValue("time_start", "");
                payModel.SetValue("time_expire", "");
                payModel.SetValue("scene_info", "");
                payModel.SetValue("goods_tag", "商品");
                payModel.SetValue("subject", string.IsNullOrEmpty(Model.subject) ? "商品" : Model.subject);

                //执行扫码枪上扫条码支付
                BRITEVEL.ResultMsg pay_result = BRITEVEL.GraspPayAction.DoAction(payModel, BRITEVEL.GraspPayAction.PayTypeEnum.Pay);
                if (pay_result.code == BRITEVEL.ResultMsg.SuccessCode)
                {
                    // sdkOrderNo is stored as PayCode and amount as PayMoney. The same
                    // orderStatus, amount and payTime are returned to the caller.
                    BRITEVEL.ResultPayScan scanResult = JsonConvert.DeserializeObject<BRITEVEL.ResultPayScan>(pay_result.res_data.data.ToString());
                    string UpdateSql = string.Format(@"update [Belrator].[Order_PayLog]
set PayCode='{2}',PayMoney='{3}',PayTime='{4}',PayStatus='{5}'
where UserId='{0}' and ClientSN='{1}'", SqlEscape(Model.UserId), SqlEscape(Model.ClientSN), SqlEscape(scanResult.sdkOrderNo), SqlEscape(scanResult.amount), SqlEscape(scanResult.payTime), SqlEscape(scanResult.orderStatus));
                    int t = DAL.GetDbHelper(Model.AppId).ExecuteCommandText(UpdateSql.ToString());
                    // A zero row count means no row had this UserId and ClientSN, so the payment
                    // result is reported as a failure even though the gateway accepted it.
                    if (t > 0)
                    {
                        d.Add("Status", scanResult.orderStatus);
                        d.Add("Money", scanResult.amount);
                        d.Add("PayTime", scanResult.payTime);
                        return d;
                    }
                    Success = "false";
                    MsgType = "更新交易记录失败";
                    Detail = "更新交易记录失败";
                    return d;
                }
                Success = "false";
                MsgType = pay_result.msg;
                Detail = pay_result.msg;
                return d;
            }
            catch (Exception ex)
            {
                // This catch covers the whole method, including request building, the gateway
                // call, parsing and the update.
                Success = "false";
                MsgType = string.Format("[执行语法异常]异常:{0}", ex.ToString());
                Detail = "由于维护系统临时关闭。";
                return d;
            }
        }

        /// <summary>
        /// Null becomes an empty string. Other values are converted with ToString and each single
        /// quote is doubled, so "it's" becomes "it''s" and stays inside the quoted literal.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
