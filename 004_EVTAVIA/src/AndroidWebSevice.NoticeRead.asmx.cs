/*
 * Exposes ASMX web methods, also callable from script with JSON responses, for notices, Zt checks,
 * audits, sign-in data and price and serial tracking. Each method takes one JSON string, turns it
 * into a request model with FJson.FormToClass, gets a business object from
 * FObject.CreateInterfaceObject, calls it, and serializes the result with FJson.ClassToJson. Most
 * methods first require a non-blank UserName and Zt, but their reply on failure differs: a
 * serialized string-table entry, an unserialized one, or an empty string. The methods keep no
 * shared state, so they can be called in any order.
 */
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using BLL.Interface;
using Model.JsonClass;
using Singletons;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        #region 通知消息相关接口

        /// <summary>
        /// No UserName or Zt check is made here, so the deserialized model goes straight to the
        /// business layer and whatever it returns is serialized back.
        /// </summary>
        [WebMethod(Description = "通知消息更改为已读")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string NoticeRead(string BelratorValue)
        {
            NoticeRead model = FJson.FormToClass<NoticeRead>(BelratorValue, typeof(NoticeRead));
            UploadImageData BLL = FObject.CreateInterfaceObject<UploadImageData>();
            return FJson.ClassToJson(BLL.NoticeRead(model));
        }

        //获取手机桌面未操作数据消息数
        [WebMethod(Description = "获取手机桌面未操作数据消息数")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDesktopUndoneMessage(string BelratorValue)
        {
            GetDesktopUndoneMessage model = FJson.FormToClass<GetDesktopUndoneMessage>(BelratorValue, typeof(GetDesktopUndoneMessage));
            // NoticeRead, this method and GetNoticeMessageCount all use the same UploadImageData
            // interface, and none of them checks UserName or Zt first.
            UploadImageData BLL = FObject.CreateInterfaceObject<UploadImageData>();
            return FJson.ClassToJson(BLL.GetDesktopUndoneMessage(model));
        }

        //获取在线通知消息统计数目
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "通知消息：获取通知消息数目接口")]
        public string GetNoticeMessageCount(string BelratorValue)
        {
            GetNoticeMessageCount model = FJson.FormToClass<GetNoticeMessageCount>(BelratorValue, typeof(GetNoticeMessageCount));
            UploadImageData BLL = FObject.CreateInterfaceObject<UploadImageData>();
            return FJson.ClassToJson(BLL.GetNoticeMessageCount(model));
        }

        #endregion

        #region 门户首页相关接口

        //帐套唯一性
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "帐套唯一性")]
        public string ZtUnique(string BelratorValue)
        {
            var models = FJson.FormToClass<ZtUniqueRootObject>(BelratorValue, typeof(ZtUniqueRootObject));
            UploadImageData uploadImageData = FObject.CreateInterfaceObject<UploadImageData>();

            // Both UserName and Zt must be non-blank before ZtUnique is called; a value made only
            // of whitespace counts as missing.
            if (FString.IsNullOrWhiteSpace(models.UserName) || FString.IsNullOrWhiteSpace(models.Zt))
            {
                // The rejection text goes through ClassToJson, the same as a normal result.
                return FJson.ClassToJson(StringTable.GetString(61628));
            }
            // Only the two checked fields reach ZtUnique, not the whole model.
            return FJson.ClassToJson(uploadImageData.ZtUnique(models.UserName, models.Zt));
        }

        #endregion

        #region 查看审核相关接口

        //查询审核单据张数
        [WebMethod(Description = "查询审核单据张数")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetAuditBillQty(string BelratorValue)
        {
            GetAuditBillQty model = FJson.FormToClass<GetAuditBillQty>(BelratorValue, typeof(GetAuditBillQty));
            if (FString.IsNullOrWhiteSpace(model.UserName) || FString.IsNullOrWhiteSpace(model.Zt))
            {
                // The string-table entry is returned as raw text rather than through ClassToJson,
                // unlike the success branch, and GetApproved below does the same.
                return StringTable.GetString(61639);
            }
            else
            {
                GetApproved BLL = FObject.CreateInterfaceObject<GetApproved>();
                // The whole model is passed on, so any extra filter fields in the request reach
                // GetAuditBillQty unchanged.
                return FJson.ClassToJson(BLL.GetAuditBillQty(model));
            }
        }

        //查询审核单据
        [WebMethod(Description = "查询审核单据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetApproved(string BelratorValue)
        {
            GetApprovedRootObject model = FJson.FormToClass<GetApprovedRootObject>(BelratorValue, typeof(GetApprovedRootObject));
            if (FString.IsNullOrWhiteSpace(model.UserName) || FString.IsNullOrWhiteSpace(model.Zt))
            {
                return StringTable.GetString(61639);
            }
            else
            {
                GetApproved BLL = FObject.CreateInterfaceObject<GetApproved>();
                return FJson.ClassToJson(BLL.GetApproved(model));
            }
        }

        //查询审核原因
        [WebMethod(Description = "查询审核原因")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetAndits(string BelratorValue)
        {
            GetAnditsRootObject model = FJson.FormToClass<GetAnditsRootObject>(BelratorValue, typeof(GetAnditsRootObject));
            // The business object is created before validation, so it is built even when the
            // request is then rejected.
            GetApproved BLL = FObject.CreateInterfaceObject<GetApproved>();
            if (FString.IsNullOrWhiteSpace(model.UserName) || FString.IsNullOrWhiteSpace(model.Zt))
            {
                // Blank credentials produce an empty reply instead of a string-table message.
                return "";
            }
            else
            {
                // Only these six request fields reach IsAndits, and the model itself is not
                // passed.
                return FJson.ClassToJson(BLL.IsAndits(model.UserName, model.Zt, model.BillType, model.BillTypeFlag, model.Number, model.AndType));
            }
        }

        //此单据审核时间及审核人
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "此单据审核时间及审核人")]
        public string GetBillDateorPerson(string BelratorValue)
        {
            GetBillDateorPersonRootObject model = FJson.FormToClass<GetBillDateorPersonRootObject>(BelratorValue, typeof(GetBillDateorPersonRootObject));
            GetApproved BLL = FObject.CreateInterfaceObject<GetApproved>();
            // There is no credential check here, and the whole model goes to GetData.
            return FJson.ClassToJson(BLL.GetData(model));
        }

        #endregion

        #region 签到相关接口

        /// <summary>
        /// 自动签到离线数据批量提交接口（7.3+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "自动签到离线数据批量提交接口（7.3+）")]
        public string SubmitAutoSignByOffLine(string BelratorValue)
        {
            SubmitAutoSignByOffLineObject model = FJson.FormToClass<SubmitAutoSignByOffLineObject>(BelratorValue, typeof(SubmitAutoSignByOffLineObject));
            Belrator_UserSignData bll = FObject.CreateInterfaceObject<Belrator_UserSignData>();
            if (FString.IsNullOrWhiteSpace(model.UserName) || FString.IsNullOrWhiteSpace(model.Zt))
            {
                // This rejection uses entry 61628 serialized, matching GetBaiduSign and ZtUnique.
                return FJson.ClassToJson(StringTable.GetString(61628));
            }
            else
            {
                // DataStr exists only for the log line below: it starts from string-table prefix
                // 28587 and gains one JSON fragment per sign entry with no separator added here,
                // so two entries give prefix + json1 + json2.
                string DataStr = StringTable.GetString(28587);
                foreach (SignDataListObject signDataModel in model.SignDataList)
                {
                  DataStr +=  FJson.ClassToJson(signDataModel);
                }
                // The log is written before submission, so the received entries are recorded even
                // if SubmitAutoSignByOffLine then throws; the second argument is true only when
                // integer constant 26104 is non-zero.
                FJson.CallHeadLog(this, IntConstants.GetInt(26104) != 0, StringTable.GetString(61948) + DataStr);
                // The full model, not DataStr, is what gets submitted.
                return FJson.ClassToJson(bll.SubmitAutoSignByOffLine(model));
            }
        }

        /// <summary>
        /// 获取百度地图签到
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "获取百度地图签到")]
        public string GetBaiduSign(string BelratorValue)
        {
            GetBaiduSignRootObject model = FJson.FormToClass<GetBaiduSignRootObject>(BelratorValue, typeof(GetBaiduSignRootObject));
            Belrator_UserSignData bll = FObject.CreateInterfaceObject<Belrator_UserSignData>();
            // BTypeType here is a local filter string, separate from model.BTypeType.
            string BTypeType = string.Empty;
            if (FString.IsNullOrWhiteSpace(model.UserName) || FString.IsNullOrWhiteSpace(model.Zt))
            {
                return FJson.ClassToJson(StringTable.GetString(61628));
            }
            else
            {
                // The filter starts with a paging part built from string-table fragments around
                // Top and pageCust, with 62137 closing it; for example, Top 20 and pageCust 1 give
                // 62013 + 20 + 62070 + 1 + 62137.
                BTypeType = StringTable.GetString(62013) + model.Top + StringTable.GetString(62070) + model.pageCust + StringTable.GetString(62137);

                #region 组成客户类型字符串

                // A customer-type clause bracketed by 62142 and 62137 is appended only when
                // model.BTypeType is non-empty; otherwise the filter holds only the paging part.
                if (model.BTypeType.Length > 0)
                {
                    BTypeType = BTypeType + StringTable.GetString(62142) + model.BTypeType + StringTable.GetString(62137);
                }

                #endregion
                // The assembled text goes to GetBaiduSign as its third argument, after the user
                // name and Zt.
                return FJson.ClassToJson(bll.GetBaiduSign(model.UserName, model.Zt, BTypeType));
            }
        }


        /// <summary>
        /// 查询某个客户的最近一次签到数据记录
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询某个客户的最近一次签到数据记录")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBTypeLastBaiduSign(string BelratorValue)
        {
            GetBtypeLastSign model = FJson.FormToClass<GetBtypeLastSign>(BelratorValue, typeof(GetBtypeLastSign));
            Belrator_UserSignData bll = FObject.CreateInterfaceObject<Belrator_UserSignData>();
            // Unlike GetBaiduSign, the filter starts empty and gets no paging part.
            string BTypeType = string.Empty;
            if (FString.IsNullOrWhiteSpace(model.UserName) || FString.IsNullOrWhiteSpace(model.Zt))
            {
                // This rejection uses entry 61639, serialized, while GetBaiduSign uses 61628.
                return FJson.ClassToJson(StringTable.GetString(61639));
            }
            else
            {
                #region 组成客户类型字符串

                // Each clause is added only when its field is non-empty: with both fields empty
                // the filter stays an empty string, and with both set the 62142 type clause comes
                // before the 62171 value clause.
                if (model.BTypeType.Length > 0)
                {
                    BTypeType = BTypeType + StringTable.GetString(62142) + model.BTypeType + StringTable.GetString(62137);
                }
                if (model.BTypeValue.Length > 0)
                {
                    // Both clauses end with the same 62137 fragment.
                    BTypeType = BTypeType + StringTable.GetString(62171) + model.BTypeValue + StringTable.GetString(62137);
                }

                #endregion
                // SignType is passed as its own argument rather than folded into the filter.
                return FJson.ClassToJson(bll.GetBtypeLastSign(model.UserName, model.Zt, BTypeType, model.SignType));
            }
        }

        #endregion

        #region 序列号相关接口


        //价格跟踪
        [WebMethod(Description = "价格跟踪")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetPriceTrackOnLine(string BelratorValue)
        {
            GetPriceTrackOnLineRootObject model = FJson.FormToClass<GetPriceTrackOnLineRootObject>(BelratorValue, typeof(GetPriceTrackOnLineRootObject));
            if (FString.IsNullOrWhiteSpace(model.UserName) || FString.IsNullOrWhiteSpace(model.Zt))
            {
                // Blank credentials yield an empty reply, as in GetAndits.
                return "";
            }
            else
            {
                GetPriceTrack BLL = FObject.CreateInterfaceObject<GetPriceTrack>();
                // The warehouse and item codes and the date range are passed as received, with no
                // range or format check at this layer.
                return FJson.ClassToJson(BLL.GetPriceTrackOnLine(model.UserName, model.Zt, model.WhCode, model.SpCode, model.StartDate, model.EndDate));
            }
        }

        //序列号查询接口
        [WebMethod(Description = "序列号查询接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string BillHeadGetPTypeBySerial(string BelratorValue)
        {
            BillHeadGetPTypeBySerialRootObject model = FJson.FormToClass<BillHeadGetPTypeBySerialRootObject>(BelratorValue, typeof(BillHeadGetPTypeBySerialRootObject));
            if (FString.IsNullOrWhiteSpace(model.UserName) || FString.IsNullOrWhiteSpace(model.Zt))
            {
                // An empty reply again signals missing UserName or Zt.
                return "";
            }
            else
            {
                GetSerialTrack BLL = FObject.CreateInterfaceObject<GetSerialTrack>();
                // The serial lookup receives the whole model rather than selected fields.
                return FJson.ClassToJson(BLL.BillHeadGetPTypeBySerial(model));
            }
        }


        //获取序列号跟踪
        [WebMethod(Description = "获取序列号跟踪")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetSerialTrackOnLine(string BelratorValue)
        {
            GetSerialTrackOnLineRootObject model = FJson.FormToClass<GetSerialTrackOnLineRootObject>(BelratorValue, typeof(GetSerialTrackOnLineRootObject));
            GetSerialTrack BLL = FObject.CreateInterfaceObject<GetSerialTrack>();
            // There is no credential check here, and the model goes straight to
            // GetSerialTrackOnLine.
            return FJson.ClassToJson(BLL.GetSerialTrackOnLine(model));
        }

        #endregion

    }
}
