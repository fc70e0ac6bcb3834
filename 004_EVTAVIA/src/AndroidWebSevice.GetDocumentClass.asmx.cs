/*
 * Exposes web-service endpoints that each take one serialized request string, turn it into a typed
 * request object with Belrator_Public.DeprivationObj, and pass its fields to a business-layer
 * object. Each result comes back as a string. Most are serialized with
 * Belrator_Public.JsonSerializer, but GetUserLimits returns the business layer's string as it is.
 * The document, attachment, photo-reply and time methods return an empty string when key request
 * fields are missing, and some pass the request through RemoveEmpty before reading it. Each call
 * builds its own business-layer instance, so these methods share no state and need no call order.
 */
using System;
using System.Web;
using System.Web.Services;
using Model.JsonClass;
using BLL;
using BLL.Interface;
using Model;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// The six methods up to GetDateTime carry ScriptMethod with a JSON response format, which
        /// sets how ASP.NET AJAX script callers receive the returned string; the methods from
        /// GetUserLimits on have no such attribute.
        /// </summary>
        [WebMethod(Description= "获取文档分类接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDocumentClass(string BelratorValue)
        {
            // The cast expects DeprivationObj to yield a GetDocumentClass; an exception from
            // decoding or from the business call below is not caught in this method.
            GetDocumentClass getDocumentClass = (GetDocumentClass)Belrator_Public.DeprivationObj(BelratorValue, typeof(GetDocumentClass));
            // The request is refused only when the user name is empty and the page index is also
            // 0; for example UserName "" with PageIndex 2 still reaches GetProcessList, as does a
            // named user on page 0.
            if (string.IsNullOrEmpty(getDocumentClass.UserName) && getDocumentClass.PageIndex.Equals(0))
            {
                // The rejection signal is an empty string rather than JSON, so callers must treat
                // "" as no data.
                return "";
            }
            BLL.Interface.GetDocuments getDocuments = new BLL.Interface.GetDocuments();
            // Status, ClassId and PageSize are passed through unchecked, which leaves filtering
            // and paging to GetProcessList.
            var returnValue = getDocuments.GetProcessList(getDocumentClass.UserName, getDocumentClass.Status, getDocumentClass.ClassId,
                getDocumentClass.PageIndex, getDocumentClass.PageSize);
            return Belrator_Public.JsonSerializer(returnValue);
        }

        [WebMethod(Description = "订单、草稿、经营历程,获取单据附件列表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetGraspBillFileList(string BelratorValue)
        {
            GraspBillFileList graspBillFileList = (GraspBillFileList)Belrator_Public.DeprivationObj(BelratorValue, typeof(GraspBillFileList));
            // The same both-must-be-missing rule as GetDocumentClass applies, so an empty KeyId is
            // rejected only on page 0.
            if (string.IsNullOrEmpty(graspBillFileList.KeyId) && graspBillFileList.PageIndex.Equals(0))
            {
                return "";
            }

            GetGraspBillFiles getGraspBillFiles = new GetGraspBillFiles();

            // RemoveEmpty runs after the check, so the check sees the raw decoded values; its
            // result replaces the request object and must be a GraspBillFileList or the cast
            // throws.
            graspBillFileList = (GraspBillFileList)graspBillFileList.RemoveEmpty();

            // The nine fields (table, key, paging, bill type and level, user and image options)
            // are passed in this fixed order, so they must match the parameter list of
            // GetBelratorUploadInfoListDataPage.
            var returnValue = getGraspBillFiles.GetBelratorUploadInfoListDataPage(graspBillFileList.TableName, graspBillFileList.KeyId,
                 graspBillFileList.PageIndex, graspBillFileList.PageSize, graspBillFileList.IntoBillType, graspBillFileList.IntoBillTypeLevel, graspBillFileList.UserId, 
                 graspBillFileList.UploadImageType, graspBillFileList.FrameImage);

            return Belrator_Public.JsonSerializer(returnValue);
        }

        [WebMethod(Description = "下载单据单个附件")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetGraspBillFile(string BelratorValue)
        {
            GraspBillFile graspBillFile = (GraspBillFile)Belrator_Public.DeprivationObj(BelratorValue, typeof(GraspBillFile));
            // The request is rejected only when both TableName and ImageId are empty; one with
            // just an ImageId, or just a TableName, goes on to GetSingleFile.
            if (string.IsNullOrEmpty(graspBillFile.TableName) && string.IsNullOrEmpty(graspBillFile.ImageId))
            {
                return "";
            }

            GetGraspBillFiles getGraspBillFiles = new GetGraspBillFiles();

            // As in the list method, cleaning happens after the check, and KeyId is not required
            // here.
            graspBillFile = (GraspBillFile)graspBillFile.RemoveEmpty();
            var returnValue = getGraspBillFiles.GetSingleFile(graspBillFile.TableName, graspBillFile.KeyId,
                graspBillFile.ImageId, graspBillFile.IntoBillType, graspBillFile.IntoBillTypeLevel, graspBillFile.UserId, graspBillFile.UploadImageType);
            return Belrator_Public.JsonSerializer(returnValue);
        }

        [WebMethod(Description = "提交照片评论数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitPhotoReply(string BelratorValue)
        {
            PhotoReply photoReply = (PhotoReply)Belrator_Public.DeprivationObj(BelratorValue, typeof(PhotoReply));
            // ImageId is the only required field; the reply text, bill id and user fields are not
            // checked here.
            if (string.IsNullOrEmpty(photoReply.ImageId))
            {
                return "";
            }
            Belrator_UpLoadImage_Reply belrator_UpLoadImage_Reply = new Belrator_UpLoadImage_Reply();
            photoReply = ((PhotoReply)photoReply.RemoveEmpty());
            // The result of GetInsertData is serialized directly, so the response shape is
            // whatever that method returns.
            return Belrator_Public.JsonSerializer(belrator_UpLoadImage_Reply.GetInsertData(photoReply.ImageId, photoReply.BillIdValue, photoReply.IntoBillType,
                photoReply.IntoBillTypeLevel, photoReply.Reply_Text, photoReply.ReplyTreis, photoReply.UserId, photoReply.UserName));

        }

        [WebMethod(Description = "获取照片的评论数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPhotoReplyList(string BelratorValue)
        {
            // Unlike the attachment methods, this one skips RemoveEmpty and passes PageIndex and
            // PageSize as decoded.
            PhotoReplyList photoReply = (PhotoReplyList)Belrator_Public.DeprivationObj(BelratorValue, typeof(PhotoReplyList));
            if (string.IsNullOrEmpty(photoReply.ImageId))
            {
                return "";
            }
            Belrator_UpLoadImage_Reply belrator_UpLoadImage_Reply = new Belrator_UpLoadImage_Reply();
            return Belrator_Public.JsonSerializer(belrator_UpLoadImage_Reply.GetReplyData(photoReply.ImageId, photoReply.PageIndex, photoReply.PageSize));
        }

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        [WebMethod(Description = "获取服务器当前时间")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDateTime(string BelratorValue)
        {
            GetDateTime getDateTime = (GetDateTime)Belrator_Public.DeprivationObj(BelratorValue, typeof(GetDateTime));
            // UserName is checked only for presence and takes no further part in building the
            // time.
            if (string.IsNullOrEmpty(getDateTime.UserName))
            {
                return "";
            }
            string timeNow;
            // DateTime.Now is the server's local time, so the returned value depends on the
            // server's time zone.
            DateTime dt = DateTime.Now;
            // The reference point is W_TimeSpan1970 moved forward by W_TimeSpanYears years. dt is
            // passed by ref, so Android_GetTimeSpan may change it, and it is not read again
            // afterwards.
            timeNow = Belrator_Public.Android_GetTimeSpan(ref dt, Belrator_Public.W_TimeSpan1970.AddYears(Belrator_Public.W_TimeSpanYears));
            // Wrapping the string in ServerTime means it is serialized as a member of an object
            // rather than as a bare string.
            ServerTime serverTime = new ServerTime();
            serverTime.Datatime = timeNow;
            return Belrator_Public.JsonSerializer(serverTime);
        }

        [WebMethod(Description = "在线获取权限 小程序在用的接口")]
        public string GetUserLimits(string BelratorValue)
        {
            // Any exception in decoding or in GetPBSUserLimits is caught and turned into a JSON
            // object whose error member is "101", so failures reach the caller as that object
            // rather than as a service fault.
            try
            {
                UserLimits getUserLimits = (UserLimits)Belrator_Public.DeprivationObj(BelratorValue, typeof(UserLimits));
                WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
                // GetPBSUserLimits already returns a string, so the result goes back without
                // JsonSerializer, unlike in the other methods.
                return weChatBaseBll.GetPBSUserLimits(getUserLimits);
            }
            catch (Exception)
            {
                return Belrator_Public.JsonSerializer(new { error = "101" });
            }
        }
        #region 获取基础数据
        /// <summary>
        /// 获取当前系统操作员
        /// </summary>
        [WebMethod(Description = "获物联通操作员")]
        public string GetWltUser(string BelratorValue)
        {
            // The basic-data methods below do no field checks; each forwards the decoded user
            // name, key, company id, paging and filter fields as given. Here GetRalmevelUser gets
            // an empty string as its last argument and no page size.
            PBSGetObject getObject = (PBSGetObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetRalmevelUser(getObject.UserName, getObject.UserKey, getObject.EditionName, getObject.PageIndex, ""));
        }

        [WebMethod(Description = "获取商品信息")]
        public string GetPtypeList(string BelratorValue)
        {
            // Fourteen arguments are passed by position, so their order must match GetPtypeListC;
            // a swap between two parameters of the same type would still compile.
            PBSGetObject getObject = (PBSGetObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetPtypeListC(getObject.UserName, getObject.UserKey, getObject.CompanyId, getObject.PageIndex, getObject.PageSize,
                getObject.Pid, getObject.Barcode, getObject.BigType, getObject.IfDefault, getObject.Flag, 
                getObject.Brand, getObject.Level, getObject.WarehouseId, getObject.IsStop));
        }

        [WebMethod(Description = "获取仓库信息")]
        public string GetStockList(string BelratorValue)
        {
            // After the five shared leading arguments, the filters are IfDefault, IsStop and
            // WarehouseId, in that order.
            PBSGetObject getObject = (PBSGetObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetStockListC(getObject.UserName, getObject.UserKey, getObject.CompanyId, getObject.PageIndex, getObject.PageSize,
                getObject.IfDefault, getObject.IsStop, getObject.WarehouseId));
        }

        [WebMethod(Description = "获取往来单位信息")]
        public string GetBtypeList(string BelratorValue)
        {
            // Seventeen positional arguments: the five shared leading ones, then filters including
            // TypeKind, Contact and Linkman, ending with WarehouseId and IsStop.
            PBSGetObject getObject = (PBSGetObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetBtypeListC(getObject.UserName, getObject.UserKey, getObject.CompanyId, getObject.PageIndex, getObject.PageSize,
                getObject.Bid, getObject.Pid, getObject.Barcode, getObject.BigType, getObject.TypeKind,
                getObject.Contact ,getObject.IfDefault, getObject.Flag, getObject.Linkman, getObject.Level, getObject.WarehouseId,
                getObject.IsStop));
        }

        [WebMethod(Description = "获取经手人信息")]
        public string GetEmployeeList(string BelratorValue)
        {
            // Only WarehouseId and IsStop narrow the employee list beyond the paging arguments.
            PBSGetObject getObject = (PBSGetObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetEmployeeListC(getObject.UserName, getObject.UserKey, getObject.CompanyId, getObject.PageIndex, getObject.PageSize,
                getObject.WarehouseId,getObject.IsStop));

        }

        [WebMethod(Description = "获取门部信息")]
        public string GetDepartmentList(string BelratorValue)
        {
            // The department lookup takes WarehouseId but, unlike the employee list, no IsStop
            // filter.
            PBSGetObject getObject = (PBSGetObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetDepartmentList(getObject.UserName, getObject.UserKey, getObject.CompanyId, 
                getObject.PageIndex, getObject.PageSize,getObject.WarehouseId));

        }

        [WebMethod(Description = "获取单据类型信息")]
        public string GetBillTypeList(string BelratorValue)
        {
            // This method uses its own request type and places the bill filters before PageIndex
            // and PageSize, the reverse of the order in the other list calls.
            GetBillTypeObject getObject = (GetBillTypeObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(GetBillTypeObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetBillTypeSearch(getObject.UserName, getObject.UserKey, getObject.CompanyId, getObject.BillPrefix, 
                getObject.CaseNumber,getObject.BillName,getObject.PlateType,getObject.PageIndex,getObject.PageSize));

        }

        [WebMethod(Description = "获取分支机构信息")]
        public string GetSTypeList(string BelratorValue)
        {
            // The whole PBSGetObject is passed on, so GetSTypeList decides which of its fields to
            // read.
            PBSGetObject getObject = (PBSGetObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetSTypeList(getObject));
        }

        [WebMethod(Description = "根据微信号取得用户id信息")]
        public string GetUserInfoList(string BelratorValue)
        {
            // Users are looked up by OpenId together with UserName and paging from the same
            // request, and no field is required.
            Belrator_UserObject userObject = (Belrator_UserObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(Belrator_UserObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetUserInfoList(userObject.OpenId, userObject.UserName, userObject.PageIndex, userObject.PageSize));

        }
        #endregion
    }
}
