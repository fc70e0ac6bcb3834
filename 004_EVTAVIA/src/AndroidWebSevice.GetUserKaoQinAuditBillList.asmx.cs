/*
 * Exposes ASMX web methods that each take one JSON string, turn it into a request object with
 * Newtonsoft.Json, hand it to a business-layer object from BllFactory, and send the result back as
 * JSON. Some methods first check required fields and return the shared PARAMETER_BLANK_OR_NULL tip
 * when one is blank. The methods share no state: each call builds its own business object, so they
 * can be called in any order. Two methods break the pattern: LogUpdatePwd returns the business
 * layer's string unchanged, and MyCustomerNetwork returns a bare bool.
 */
using System;
using System.Web;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Script.Serialization;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using BLL.Interface;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        #region 考勤审批单相关逻辑

        #region 用户获取获取考勤审批单接口 获取考勤审批单列表接口 [GetUserKaoQinAuditBillList]
        /// <summary>
        /// Lists attendance approval bills by passing the whole request to the attendance business
        /// object. No field is checked here, so validation is left to that object.
        /// </summary>
        [WebMethod(Description = "获取考勤审批单列表接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetUserKaoQinAuditBillList(string BelratorValue)
        {
            // If BelratorValue is the JSON literal null, Newtonsoft returns a null model, and the
            // later call receives null.
            GetUserKaoQinAuditBillListObject Jsonmodel = JsonConvert.DeserializeObject<GetUserKaoQinAuditBillListObject>(BelratorValue);//json数据转成对应的实体类

            // A fresh business object is fetched from the factory on every call, and it is not
            // kept on the service.
            BLL.Interface.Belrator_UserKaoQin kaoqinBll = BLL.Factory.BllFactory.IBelrator_UserKaoQinInstance();
            return JsonConvert.SerializeObject(kaoqinBll.GetUserKaoQinAuditBillList(Jsonmodel));
        }
        #endregion

        #region 提交审核考勤审批单 [SubmitAuditUserKaoQinAuditBill] 
        /// <summary>
        /// Submits a bill for audit, with the same pass-through shape as the list method above.
        /// </summary>
        [WebMethod(Description = "提交审核考勤审批单")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitAuditUserKaoQinAuditBill(string BelratorValue)
        {
            SubmitAuditUserKaoQinAuditBillObject Jsonmodel = JsonConvert.DeserializeObject<SubmitAuditUserKaoQinAuditBillObject>(BelratorValue);//json数据转成对应的实体类

            BLL.Interface.Belrator_UserKaoQin kaoqinBll = BLL.Factory.BllFactory.IBelrator_UserKaoQinInstance();
            return JsonConvert.SerializeObject(kaoqinBll.SubmitAuditUserKaoQinAuditBill(Jsonmodel));
        }
        #endregion

        #region 获取考勤审批单图片列表接口 [GetUserKaoQinAuditBillImage]
        /// <summary>
        /// Returns the image list attached to a bill.
        /// </summary>
        [WebMethod(Description = "获取考勤审批单图片列表接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetUserKaoQinAuditBillImage(string BelratorValue)
        {
            GetUserKaoQinAuditBillImageObject Jsonmodel = JsonConvert.DeserializeObject<GetUserKaoQinAuditBillImageObject>(BelratorValue);//json数据转成对应的实体类

            BLL.Interface.Belrator_UserKaoQin kaoqinBll = BLL.Factory.BllFactory.IBelrator_UserKaoQinInstance();
            return JsonConvert.SerializeObject(kaoqinBll.GetUserKaoQinAuditBillImage(Jsonmodel));
        }
        #endregion

        #region 获取考勤审批单审核明细接口 [GetUserKaoQinAuditBillAuditDetail]
        /// <summary>
        /// Returns a bill's audit detail records.
        /// </summary>
        [WebMethod(Description = "获取考勤审批单审核明细接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetUserKaoQinAuditBillAuditDetail(string BelratorValue)
        {
            // Reuses the image request type, so clients send the same JSON shape here as for the
            // image list.
            GetUserKaoQinAuditBillImageObject Jsonmodel = JsonConvert.DeserializeObject<GetUserKaoQinAuditBillImageObject>(BelratorValue);//json数据转成对应的实体类

            BLL.Interface.Belrator_UserKaoQin kaoqinBll = BLL.Factory.BllFactory.IBelrator_UserKaoQinInstance();
            return JsonConvert.SerializeObject(kaoqinBll.GetUserKaoQinAuditBillAuditDetail(Jsonmodel));
        }
        #endregion

        #region 提交撤销考勤审批单 [SubmitRepealUserKaoQinAuditBill]
        /// <summary>
        /// Cancels a submitted bill.
        /// </summary>
        [WebMethod(Description = "提交撤销考勤审批单")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitRepealUserKaoQinAuditBill(string BelratorValue)
        {
            // Also reuses the image request type, so a repeal request has the same fields as an
            // image or audit detail request.
            GetUserKaoQinAuditBillImageObject Jsonmodel = JsonConvert.DeserializeObject<GetUserKaoQinAuditBillImageObject>(BelratorValue);//json数据转成对应的实体类

            BLL.Interface.Belrator_UserKaoQin kaoqinBll = BLL.Factory.BllFactory.IBelrator_UserKaoQinInstance();
            return JsonConvert.SerializeObject(kaoqinBll.SubmitRepealUserKaoQinAuditBill(Jsonmodel));
        }
        #endregion

        #endregion

        /// <summary>
        /// Checks a user name and password online and reports the result as a state flag.
        /// </summary>
        [WebMethod(Description = "登录--在线验证")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string Login(string BelratorValue)
        {

            LoginRootObject Jsonmodel = JsonConvert.DeserializeObject<LoginRootObject>(BelratorValue);
            // Whitespace-only values count as blank, so "  " for either field returns the
            // parameter tip without calling the business layer.
            if (string.IsNullOrWhiteSpace(Jsonmodel.UserName) || string.IsNullOrWhiteSpace(Jsonmodel.PassWord))
            {
                return JsonConvert.SerializeObject(RequestParamsTips.PARAMETER_BLANK_OR_NULL);
            }
            else
            {
                LoginIF U = BLL.Factory.BllFactory.ILoginIFIntance();
                // Stays empty, so the date field in the response is always "".
                string sj = "";
                bool resu = U.GetLogin(Jsonmodel.Vod, Jsonmodel.UserName, Jsonmodel.PassWord);
                // Message is "请求成功" whether or not the login matched. Only the state field tells
                // the client whether the credentials were accepted.
                return JsonConvert.SerializeObject(new { state = resu, date = sj, Message = "请求成功" });
            }
        }
        #region 财务APP
        #region 费用报表
        /// <summary>
        /// type"Type" : { "年" : 1 ,"月" : 2,"季" :3 },
        /// </summary>
        [WebMethod(Description = "费用报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetCostReport(string BelratorValue)
        {
            // The Type field selects the report period as the comment above describes.
            GetCostReportRootObject Jsonmodel = JsonConvert.DeserializeObject<GetCostReportRootObject>(BelratorValue);//json数据转成对应的实体类
            // UserName and ID are both required; a blank ID returns the tip even when UserName is
            // set.
            if (string.IsNullOrWhiteSpace(Jsonmodel.UserName) || string.IsNullOrWhiteSpace(Jsonmodel.ID))
            {
                return JsonConvert.SerializeObject(RequestParamsTips.PARAMETER_BLANK_OR_NULL);
            }
            else
            {
                GetCostReport U = BLL.Factory.BllFactory.IGetCostReportIntance();
                // Whatever GetDataTable returns is serialized directly as the response body.
                return JsonConvert.SerializeObject(U.GetDataTable(Jsonmodel));
            }
        }
        #endregion
        #endregion

        #region 推送设备绑定
        /// <summary>
        /// Binds a push device to a user by inserting a record or updating the existing one.
        /// </summary>
        [WebMethod(Description = "推送设备绑定")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string Pigeon(string BelratorValue)
        {
            // Only UserName and Command are checked below. FZR, SerialNO, RegistrationID, Plat and
            // Option pass through as sent, including null.
            PigeonRootObject Jsonmodel = JsonConvert.DeserializeObject<PigeonRootObject>(BelratorValue);

            bool ss = false;
            if (string.IsNullOrWhiteSpace(Jsonmodel.UserName) || string.IsNullOrWhiteSpace(Jsonmodel.Command))
            {
                return JsonConvert.SerializeObject(RequestParamsTips.PARAMETER_BLANK_OR_NULL);
            }
            else
            {

                // Copies the request fields one by one into the model type that the business layer
                // expects.
                Model.Pigeon pigeon = new Model.Pigeon();
                pigeon.UserName = Jsonmodel.UserName;
                pigeon.Command = Jsonmodel.Command;
                pigeon.FZR = Jsonmodel.FZR;
                pigeon.AddPerson = Jsonmodel.AddPerson;
                pigeon.AddTime = Jsonmodel.AddTime;
                pigeon.SerialNO = Jsonmodel.SerialNO;
                pigeon.RegistrationID = Jsonmodel.RegistrationID;
                pigeon.Plat = Jsonmodel.Plat;
                pigeon.Option = Jsonmodel.Option;
                Model.Pigeon dt = pigeon;
                // Replaces the client-sent AddTime with the server clock in 24-hour form, so a
                // value like 14:05:09 is stored instead of anything the client supplied.
                dt.AddTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                BLL.Interface.Pigeon pi = BLL.Factory.BllFactory.IPigeonIntance();
                // The existence check decides between Update and AddPigeon, so calling this twice
                // for the same user updates the record instead of adding a second one.
                if (pi.Exists(Jsonmodel.UserName, dt))
                {
                    ss = pi.Update(Jsonmodel.UserName, dt);
                }
                else
                {
                    ss = pi.AddPigeon(Jsonmodel.UserName, dt);
                }
                // state is false when the chosen update or insert reports failure, while Message
                // still reads "请求成功".
                return JsonConvert.SerializeObject(new { state = ss, Message = "请求成功" });
            }
        }
        #endregion
        #region 新增商品信息
        /// <summary>
        /// Inserts product information with no field checks here. UpdatePTypeInfo, by contrast,
        /// requires UserName and ID.
        /// </summary>
        [WebMethod(Description = "新增商品信息")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string AddPTypeInfo(string BelratorValue)
        {
            PTypeRootObject Jsonmodel = JsonConvert.DeserializeObject<PTypeRootObject>(BelratorValue);//json数据转成对应的实体类

            BLL.Interface.InsertPtype PRTypeInfo = BLL.Factory.BllFactory.IInsertPtypeInstance();
            return JsonConvert.SerializeObject(PRTypeInfo.InsertPTypeInfo(Jsonmodel));
        }
        #endregion
        #region 修改商品信息
        /// <summary>
        /// Updates product information using the same request type as the insert.
        /// </summary>
        [WebMethod(Description = "修改商品信息")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpdatePTypeInfo(string BelratorValue)
        {
            PTypeRootObject Jsonmodel = JsonConvert.DeserializeObject<PTypeRootObject>(BelratorValue);//json数据转成对应的实体类

            // ID must be present, since an update without it has no record to target.
            if (string.IsNullOrWhiteSpace(Jsonmodel.UserName) || string.IsNullOrWhiteSpace(Jsonmodel.ID))
            {
                return JsonConvert.SerializeObject(RequestParamsTips.PARAMETER_BLANK_OR_NULL);
            }
            else
            {
                BLL.Interface.InsertPtype PRTypeInfo = BLL.Factory.BllFactory.IInsertPtypeInstance();
                return JsonConvert.SerializeObject(PRTypeInfo.UpdatePTypeInfo(Jsonmodel));
            }
        }


        #endregion
        #region  销售排行榜
        /// <summary>
        /// Returns the sales ranking, passing the request through without validation.
        /// </summary>
        [WebMethod(Description = "销售排行榜")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSaleTopDataList(string BelratorValue)
        {
            GetSaleTopDataListRootObject Jsonmodel = JsonConvert.DeserializeObject<GetSaleTopDataListRootObject>(BelratorValue);//json数据转成对应的实体类
            BLL.Interface.GetSaleInfo SaleInfo = BLL.Factory.BllFactory.IGetSaleInfoIntance();
            return JsonConvert.SerializeObject(SaleInfo.GetSaleTopDataLists(Jsonmodel));
        }
        #endregion
        #region 修改密码
        /// <summary>
        /// Changes a user's password after the current credentials are given.
        /// </summary>
        [WebMethod(Description = "修改密码")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string LogUpdatePwd(string BelratorValue)
        {
            LogUpdatePwdRootObject Jsonmodel = JsonConvert.DeserializeObject<LogUpdatePwdRootObject>(BelratorValue);//json数据转成对应的实体类
            // Only UserName and PassWord are checked; a blank NewPassWord is still passed on.
            if (string.IsNullOrWhiteSpace(Jsonmodel.UserName) || string.IsNullOrWhiteSpace(Jsonmodel.PassWord))
            {
                return JsonConvert.SerializeObject(RequestParamsTips.PARAMETER_BLANK_OR_NULL);
            }
            else
            {
                LoginIF App = BLL.Factory.BllFactory.ILoginIFIntance();
                // The business layer builds the full response string, and it is returned without
                // being serialized again, so its format is set there.
                string got = App.UpdatePassword(Jsonmodel.VoT, Jsonmodel.UserName, Jsonmodel.PassWord, Jsonmodel.NewPassWord);
                return got;
            }

        }
        #endregion

        #region 我的客户网
        /// <summary>
        /// Saves a customer network entry and returns a bare bool instead of a JSON string.
        /// </summary>
        [WebMethod(Description = "我的客户网")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public bool MyCustomerNetwork(string BelratorValue)
        {
            MyCustomerNetworkRootObject Jsonmodel = JsonConvert.DeserializeObject<MyCustomerNetworkRootObject>(BelratorValue);//json数据转成对应的实体类
            bool ss = false;
            // Five fields are required: UserName, MY, AddressC, StartTime and EndTime. StartTime
            // and EndTime are only checked here and are not copied into the saved record below.
            if (string.IsNullOrWhiteSpace(Jsonmodel.UserName) || string.IsNullOrWhiteSpace(Jsonmodel.MY) || string.IsNullOrWhiteSpace(Jsonmodel.AddressC)||string.IsNullOrWhiteSpace(Jsonmodel.StartTime) || string.IsNullOrWhiteSpace(Jsonmodel.EndTime))
            {
                // A missing field gives false, the same result as a failed insert, so the caller
                // cannot tell the two apart.
                return false;
            }
            else
            {
                // Only the required identity fields and the free-text notes below are copied into
                // the record.
                MyCustomerNetwork MCN = new MyCustomerNetwork();
                 BLL.Interface.MyCustomerNetworkBLL MB = BLL.Factory.BllFactory.IMyCustomerNetworkextance();
                MCN.UserName = Jsonmodel.UserName;
                MCN.MY = Jsonmodel.MY;    //用户
                MCN.AddressC = Jsonmodel.AddressC;  //地址
                MCN.ThoughtChange = Jsonmodel.ThoughtChange;//思想观念
                MCN.Xsidentity = Jsonmodel.Xsidentity;  //销售群体职务
                MCN.Businessmodel = Jsonmodel.Businessmodel;//经营模式
                MCN.ImportantInformation = Jsonmodel.ImportantInformation;//重要信息
                MCN.Kxmodel = Jsonmodel.Kxmodel;//开发模式
                MCN.TheDam = Jsonmodel.TheDam;//阻力
                MCN.KeyWord = Jsonmodel.KeyWord;//重点思路
                MCN.Remark = Jsonmodel.Remark;  //备注
                // Add returns a count, and any value above zero counts as success; for example, 1
                // gives true and 0 gives false.
                ss = MB.Add(Jsonmodel.UserName, MCN) > 0;
            }
            return ss;


        }
        #endregion
    }
}
