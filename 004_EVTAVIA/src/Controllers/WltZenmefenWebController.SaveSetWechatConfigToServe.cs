/*
 * Builds the current PC's WeChat authorization settings for upload to a server and returns them as
 * JSON in a ResultCode. Request fields, the PC hardware info and a code checked by ParamUtil fill
 * a PC-info model. A query keyed by the user code fills a PC-status model when enough rows return.
 * Both are serialized together and passed to ReturnResult; a missing machine code or any exception
 * returns early with a message.
 */
using System;
using System.Data;
using DBUtility;
using Singletons;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 客户Web相关接口集合
    /// </summary>
    public partial class WltZenmefenWebController : BaseController
    {
        #region 接口

        #region 1【接口】设置信息

        /// <summary>
        /// 保存微信授权配置数据到服务器
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public ResultCode SaveSetWechatConfigToServe(SaveSetWechatConfigModel data)
        {
            #region 初始化

            // The early-return and exception paths return this preset object; only the success
            // path replaces it through ReturnResult.
            ResultCode resultCode = new ResultCode();
            resultCode.Code = StringTable.GetString(57646);

            #endregion

            try
            {
                #region 数据区

                //PC信息
                WeChatPCInfoModel weChatPCInfo = new WeChatPCInfoModel();

                //记录对应PC状态的信息
                WeChatPCZTModel weChatPCZT = new WeChatPCZTModel();

                //上传服务器消息
                UploadServerInfoModel uploadServerInfo = new UploadServerInfoModel();

                string errMsg = "";
                string jsonData = "";

                //校验code值
                string code = ParamUtil.CheckUploadServerCode(this, "");

                #endregion

                #region 赋值

                //基础数据信息
                weChatPCInfo.IsAuth = StringTable.GetString(57925);
                weChatPCInfo.WeChatPCName = StringTable.GetString(318486);
                weChatPCInfo.WeChatUserID = this.UserID;
                weChatPCInfo.WeChatTokenCode = StringTable.GetString(57646);
                weChatPCInfo.WeChatEncodingAESKey = StringTable.GetString(57646);
                weChatPCInfo.IsAutoDownload = StringTable.GetString(57646);
                weChatPCInfo.WechatAccount = data.微信号;

                string macAddresses = "";
                // If the checked code is empty, the MD5 field stays empty. Otherwise it gets the
                // hardware info plus a suffix, with the code inserted unless it equals one
                // string-table value.
                if (string.IsNullOrEmpty(code))
                {
                    weChatPCInfo.WeChatMacAddressMD5 = "";
                }
                else
                {
                    if (code == StringTable.GetString(318493))
                        macAddresses = DBUtility.RALMEVELPubClass.PCHardWareInfo + StringTable.GetString(318522);
                    else
                        macAddresses = DBUtility.RALMEVELPubClass.PCHardWareInfo + StringTable.GetString(189390) + code + StringTable.GetString(318522);
                    weChatPCInfo.WeChatMacAddressMD5 = macAddresses;
                }

                // Both branches below recompute macAddresses, so the list field and the status
                // record use the value from the authorization state and machine code, not the MD5
                // value set above.
                if (data.授权状态 == StringTable.GetString(61923))
                {
                    weChatPCInfo.WeChatPCMachineCode = "";
                    weChatPCInfo.IsEnableToAddWechat = StringTable.GetString(57925);
                    weChatPCInfo.AuthCallbackURL = "";
                    macAddresses = DBUtility.RALMEVELPubClass.PCHardWareInfo + StringTable.GetString(318522);
                }
                else
                {
                    // Outside the first branch a machine code is required; without one the preset
                    // code returns with a message and nothing is serialized.
                    if (string.IsNullOrEmpty(data.机器码))
                    {
                        resultCode.Msg = StringTable.GetString(318539);
                        return resultCode;
                    }
                    weChatPCInfo.WeChatPCMachineCode = data.机器码;
                    weChatPCInfo.IsEnableToAddWechat = StringTable.GetString(57646);
                    weChatPCInfo.AuthCallbackURL = data.网页授权url;
                    macAddresses = DBUtility.RALMEVELPubClass.PCHardWareInfo + StringTable.GetString(189390) + data.机器码 + StringTable.GetString(318522);
                }
                weChatPCInfo.WeChatMacAddressList = macAddresses;

                // The user code is joined between two string-table fragments, and string.Format
                // then receives an array of null arguments whose length comes from IntConstants.
                string sql = string.Format(StringTable.GetString(318560) + this.UserCode + StringTable.GetString(28575), new object[IntConstants.GetInt(117328)]);
                // One table of the result set is picked by a configured index.
                DataTable table = new DbHelperSQL(StringTable.GetString(63096)).Query(sql).Tables[IntConstants.GetInt(117332)];

                //初始化对应化PC状态数据
                weChatPCZT.ACTIONTYPE = StringTable.GetString(57925);

                // Past a configured row-count threshold, the status model copies its name,
                // account, token, AES key and callback URL properties from result rows and sets
                // IsAuth; otherwise it carries only ACTIONTYPE.
                if (table.Rows.Count > IntConstants.GetInt(117336))
                {
                    weChatPCZT.WeChatMacAddress = macAddresses;
                    weChatPCZT.WeChatPCName = Convert.ToString(table.Rows[IntConstants.GetInt(117340)][StringTable.GetString(184066)]);
                    weChatPCZT.WechatAccount = Convert.ToString(table.Rows[IntConstants.GetInt(117344)][StringTable.GetString(318802)]);
                    weChatPCZT.WeChatTokenCode = Convert.ToString(table.Rows[IntConstants.GetInt(117348)][StringTable.GetString(184079)]);
                    weChatPCZT.WeChatEncodingAESKey = Convert.ToString(table.Rows[IntConstants.GetInt(117352)][StringTable.GetString(68269)]);
                    weChatPCZT.AuthCallbackURL = Convert.ToString(table.Rows[IntConstants.GetInt(117356)][StringTable.GetString(72233)]);
                    weChatPCZT.IsAuth = StringTable.GetString(57646);
                }

                #endregion

                #region 返回数据区

                uploadServerInfo.WeChatPCInfo = weChatPCInfo;
                uploadServerInfo.WeChatPCZT = weChatPCZT;

                #endregion

                errMsg = StringTable.GetString(318815);
                // Serializing the wrapper puts PC info and status into one JSON string.
                jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(uploadServerInfo);

                resultCode = this.ReturnResult(errMsg, jsonData);

                return resultCode;
            }
            catch (Exception ex)
            {
                // Any failure, including a failed query, returns the preset code with a fixed
                // message and the exception text in ErrorDetail.
                resultCode.Msg = StringTable.GetString(318848);
                resultCode.ErrorDetail = ex.Message;
                return resultCode;
            }
        }
        #endregion

        #endregion

    }
}
