/*
 * Handles two merchant-app requests: changing a password and fetching login information. Each
 * handler converts the untyped request object into a typed request model by serializing it to JSON
 * and reading it back. It then builds data-access helpers from that model and passes the resulting
 * code, message and data to the inherited CreateHttpResponseMessage. The password change runs its
 * procedure only after DynamicEntityRecognitionFromString passes. The login lookup reads a
 * DataTable and, on success, adds a message count and records a login-history entry.
 */
using System.Net.Http;
using System.Data;
using System.Web;

using Newtonsoft.Json;


namespace BLL.CodeClass.PhoneClass
{
    public class ZenmefenUserMgtClass : BLL.Interface.BaseInterfaceBLL
    {
        /// <summary>
        /// 易收易付商户端修改密码
        /// </summary>
        /// <param name="jsonData">请求数据</param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENModifyPassword(object jsonData)
        {
            // 因为业务含义需要返回数据，所以初始化返回值为正确，之后发生错误可以直接返回错误
            string resultCode = ResultCode.Success;
            // Both values are passed by ref to the helpers, which can overwrite them.
            string resultInfo = "";

            // 基础业务类
            DBUtility.PhoneInterface.BasePhoneInterface robj = null;
            DBUtility.WEBEditionName.BaseWEBEditionName bobj = null;


            // 将数据转换为对应的数据类，这里因为使用了公共库的DynamicEntityRecognition方法，所以不能直接解析
            Model.RalmevelZenmefenModel.ZENMEFENModifyPasswordReqData req = JsonConvert.DeserializeObject<Model.RalmevelZenmefenModel.ZENMEFENModifyPasswordReqData>(JsonConvert.SerializeObject(jsonData));

            // 业务逻辑
            robj = new DBUtility.PhoneInterface.ZenmefenUserMgtClass(req);
            bobj = new DBUtility.WEBEditionName.ZenmefenUserMgtClass(req);

            // If this call returns false, the code and message it set are returned unchanged and
            // no procedure runs.
            if (robj.DynamicEntityRecognitionFromString(req, ref resultCode, ref resultInfo))
            {
                // The request is serialized back to JSON for the procedure call, and the returned
                // ReturnCode and ReturnMsg replace the initial success values.
                DBUtility.WEBEditionName.BaseWEBEditionName.ResultCode result = bobj.DataBaseHandle("ZENMEFENModifyPassword.proc", JsonConvert.SerializeObject(req));
                resultCode = result.ReturnCode;
                resultInfo = result.ReturnMsg;
            }

            // The password change returns no data, so the data argument is an empty string.
            return CreateHttpResponseMessage(resultCode, resultInfo, "");
        }

        /// <summary>
        /// 易收易付商户端登录获取信息
        /// </summary>
        /// <param name="jsonData">请求数据</param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENLoginGetInfo(object jsonData)
        {
            // 初始化返回值为错误，查询成功后返回正确
            string resultCode = ResultCode.Fail;
            // This stays Fail unless GetEntityResultDataTable sets it through the ref parameter.
            string resultInfo = "";

            // 基础业务类
            DBUtility.PhoneInterface.BasePhoneInterface robj = null;

            // 将数据转换为对应的数据类，这里因为使用了公共库的DynamicEntityRecognition方法，所以不能直接解析
            Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData req = JsonConvert.DeserializeObject<Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData>(JsonConvert.SerializeObject(jsonData));

            // 业务逻辑
            robj = new DBUtility.PhoneInterface.ZenmefenUserMgtClass(req);

            Model.UserMgtClassModel.ZENMEFENLoginGetInfoResData resData = new Model.UserMgtClassModel.ZENMEFENLoginGetInfoResData();

            // ProcName must be set on req before the query, because the query receives req.
            req.ProcName = robj.GetProcName(req);
            DataTable dt = robj.GetEntityResultDataTable<Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData>(req, ref resultCode, ref resultInfo);
            // Each row overwrites every field, so with several rows the last one wins; with no
            // rows resData keeps its default values.
            foreach (DataRow dro in dt.Rows)
            {
                resData.JYLX = dro["JYLX"].ToString();
                resData.Sex = dro["Sex"].ToString();
                resData.Page = dro["Page"].ToString();
                resData.GetTxMoney = dro["GetTxMoney"].ToString();
                resData.JYZT = dro["JYZT"].ToString();
                resData.Mobile = dro["Mobile"].ToString();
                resData.LastLoginTime = dro["LastLoginTime"].ToString();
                resData.StlmType = dro["StlmType"].ToString();
                resData.MchntId = dro["MchntId"].ToString();
                resData.AccType = dro["AccType"].ToString();
                resData.Name = dro["Name"].ToString();
                resData.VersionFlag = dro["VersionFlag"].ToString();
                resData.PagePwd = dro["PagePwd"].ToString();
                resData.LogonCnt = dro["LogonCnt"].ToString();
            }

            if (resultCode == ResultCode.Success)
            {
                // LastLoginTime comes from the row read above, so it is empty when no row was
                // returned.
                resData.MessageCount = robj.GetMessageCount(req.MchntId, resData.LastLoginTime);
                bool isAdded = robj.AddAppLoginHistory(req.MchntId, req.LoginIp, req.DeviceNo, req.AppVersion);
                if (!isAdded)
                {
                    // A failed history save turns the whole response into Fail, and its text is
                    // appended to any existing message.
                    resultCode = ResultCode.Fail;
                    resultInfo = resultInfo + "，登录记录保存失败";
                }
            }

            // resData is returned even when resultCode is Fail.
            return CreateHttpResponseMessage(resultCode, resultInfo, resData);
        }
	    
    }
}
