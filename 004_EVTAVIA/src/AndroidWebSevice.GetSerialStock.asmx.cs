/*
 * Exposes ASMX web methods that each take one JSON string, deserialize it into a request type from
 * Model.JsonClass, and pass either the whole object or selected fields to a BLL.Interface class
 * before serializing the result back to JSON. Some methods first call GetDataType.CheckID with the
 * employee and company IDs and answer ConstUtil.DBERROR when it returns true. AddPlan and AddDaily
 * instead copy the request into a Model entity, stamp a clock-based bill number, and answer
 * ConstUtil.SENDCODE when the BLL Add returns a positive count. Each call builds its own BLL
 * objects, so these methods keep no state between requests.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.OleDb;
using Model.JsonClass;
using System.Data.Linq;
using WlgjCommon;
using NPOI.SS.UserModel;
using ICSharpCode.SharpZipLib.Zip;
using WlgjCommon.Common;

namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// 序列号库存状况查询接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "序列号库存状况查询接口"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSerialStock(String BelratorValue)
        {
            // Deserialization is not inside a try, so malformed JSON, or a JSON null that yields a
            // null entity and then a NullReferenceException on the next access, reaches the client
            // as a service fault rather than as DBERROR; the same holds for every method here that
            // deserializes outside a try.
            Model.JsonClass.GetSerialStockRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.GetSerialStockRootObject>(BelratorValue);
            BLL.Interface.GetSerialTrack Query = new BLL.Interface.GetSerialTrack();
            // The BLL receives five separate fields instead of the request object, so using a new
            // request field means changing this call as well.
            return JsonConvert.SerializeObject(Query.GetSerialStock(entity.CompID, entity.BillNumber, entity.DataType, entity.page, entity.pagesize));
        }

        /// <summary>
        /// 单据（草稿-经营历程）序列号查询接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "单据（草稿 经营历程）序列号查询接口"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSerialBill(String BelratorValue)
        {
            Model.JsonClass.GetSerialBillRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.GetSerialBillRootObject>(BelratorValue);
            BLL.Interface.GetSerialTrack Query = new BLL.Interface.GetSerialTrack();
            // The whole request object goes to the BLL, so new request fields reach it without
            // changing this line.
            return JsonConvert.SerializeObject(Query.GetSerialBill(entity));
        }

        /// <summary>
        /// 会员积分查询
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "会员积分查询"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetVipCard(String BelratorValue)
        {
            Model.JsonClass.GetVipCardRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.GetVipCardRootObject>(BelratorValue);
            // A true result from CheckID rejects the request before any BLL object is created, and
            // DBERROR is returned as the raw constant.
            if (GetDataType.CheckID(entity.EID.ToString(), entity.CompID))
            {
                return WlgjCommon.Common.ConstUtil.DBERROR;
            }
            else
            {
                // Only the BLL construction and the query are guarded; any exception from them
                // becomes DBERROR, so the reply alone cannot show whether the check or the query
                // failed.
                try
                {
                    BLL.Interface.GetVipCard Query = new BLL.Interface.GetVipCard();
                    // Eleven positional arguments in the order CompID, Num, page, pagesize,
                    // DataType, UserId, Name, Phone, Sex, Birthday, Postion; adding a filter means
                    // extending both this call and the BLL method.
                    return JsonConvert.SerializeObject(Query.GetList(entity.CompID, entity.Num, entity.page, entity.pagesize, entity.DataType, entity.UserId, entity.Name, entity.Phone, entity.Sex, entity.Birthday, entity.Postion));
                }
                catch (Exception ex)
                {
                    return WlgjCommon.Common.ConstUtil.DBERROR;
                }
            }

        }

        /// <summary>
        /// 批次查询
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "批次查询"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetGoodsNumber(String BelratorValue)
        {
            Model.JsonClass.GetGoodsNumberRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.GetGoodsNumberRootObject>(BelratorValue);
            BLL.Interface.GetGoodsNumber queryblancenumber = new BLL.Interface.GetGoodsNumber();
            // Both batch methods use GetGoodsNumber: GetList takes the whole request, while
            // GetListTrack below takes individual fields.
            return JsonConvert.SerializeObject(queryblancenumber.GetList(entity));
        }

        /// <summary>
        /// 批次跟踪
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "批次跟踪"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetGoodsNumberTrack(String BelratorValue)
        {
            Model.JsonClass.GetGoodsNumberTrackRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.GetGoodsNumberTrackRootObject>(BelratorValue);
            BLL.Interface.GetGoodsNumber queryblancenumber = new BLL.Interface.GetGoodsNumber();
            // The tracking query is keyed by batch number, unit, stock and goods ID within the
            // company, with DataType and the paging values passed last.
            return JsonConvert.SerializeObject(queryblancenumber.GetListTrack(entity.CompID, entity.Number, entity.Unit, entity.Stock, entity.GoodsID, entity.DataType, entity.page, entity.pagesize));
        }
        
        #region 添加客户
        /// <summary>
        /// 客户基本信息新增
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户基本信息新增"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string AddBTypeInfo(String BelratorValue)
        {
            Model.JsonClass.AddNewBtypeRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.AddNewBtypeRootObject>(BelratorValue);
            BLL.Interface.AddBtypeBLL Query = new BLL.Interface.AddBtypeBLL();
            // There is no CheckID or try here, so BLL exceptions propagate to the caller.
            return JsonConvert.SerializeObject(Query.AddBTypeMessage(entity));
        }
        #endregion
        #region 客户修改7.3+
        /// <summary>
        /// 7.3的客户修改
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "7.3的客户修改"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpdateBTypeInfo(String BelratorValue)
        {
            BLL.Interface.AddBtypeBLL addbtypeBLL = new BLL.Interface.AddBtypeBLL();
            Model.JsonClass.UpdateBTypeRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.UpdateBTypeRootObject>(BelratorValue);
            #region 添加图片初始化
            // Removes every occurrence of ConstUtil.BASE64HEAD so only the bare Base64 payload
            // reaches the BLL; a value without the header passes unchanged, and a null base64
            // field throws here because the call is unguarded.
            entity.base64 = entity.base64.ToString().Replace(ConstUtil.BASE64HEAD, "");
            #endregion
            return JsonConvert.SerializeObject(addbtypeBLL.UpdateBTypeMessage(entity));
        }
        #endregion
        #region 判断手机号7.3+
        /// <summary>
        /// 获取存在手机号的往来单位接口（7.3+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取存在手机号的往来单位接口（7.3+）"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetCheckPhoneBType(String BelratorValue)
        {
            Model.JsonClass.GetCheckPhoneBTypeObject entity = JsonConvert.DeserializeObject<Model.JsonClass.GetCheckPhoneBTypeObject>(BelratorValue);
            BLL.Interface.AddBtypeBLL lookwltimages = new BLL.Interface.AddBtypeBLL();
            // The phone lookup uses the same AddBtypeBLL class that adds and updates customers.
            return JsonConvert.SerializeObject(lookwltimages.GetCheckPhoneBType(entity));
        }
        #endregion
        #region 查看往来单位照片
        /// <summary>
        /// 获取客户照片接口（7.3+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取客户照片接口（7.3+）"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeImageList(String BelratorValue)
        {
            Model.JsonClass.LookBtypeImageRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.LookBtypeImageRootObject>(BelratorValue);
            // Only the BLL part is guarded, so a deserialization failure above is not turned into
            // DBERROR.
            try
            {
                BLL.Interface.AddBtypeBLL lookBTypePhoto = new BLL.Interface.AddBtypeBLL();
                return JsonConvert.SerializeObject(lookBTypePhoto.GetData(entity));
            }
            catch (Exception ex)
            {
                return WlgjCommon.Common.ConstUtil.DBERROR;
            }
        }
        #endregion


        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "添加日志"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string AddPlan(String BelratorValue)
        {
            Model.JsonClass.AddPlanRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.AddPlanRootObject>(BelratorValue);
            BLL.Interface.Plan theBLL = new BLL.Interface.Plan();
            // The request is copied field by field into a Model.Plan; a field not copied here
            // never reaches theBLL.Add, whose positive return maps to ConstUtil.SENDCODE and
            // anything else to DBERROR.
            Model.Plan tmpEntity = new Model.Plan();
            tmpEntity.CompID = entity.CompID;//公司编号
            tmpEntity.EID = entity.EID;//员工ID
            tmpEntity.ContactIDs = entity.ContactIDs;
            tmpEntity.PlanType = entity.PlanType;//行程类型(1出差、2外出、3报销(出差费用))
            tmpEntity.Title = entity.Title;//工作计划标题
            tmpEntity.Details = entity.Details;//工作计划详情
            tmpEntity.Destination = entity.Destination;//签到任务预约地点
            tmpEntity.Longitude = entity.Longitude;//计划经度
            tmpEntity.Latitude = entity.Latitude;//计划纬度
            tmpEntity.PlanDate = entity.PlanDate;//计划时间

            // The bill number is the current local time formatted with ConstUtil.ORDERNUMBER41, so
            // it depends only on the clock, not on the company or employee.
            tmpEntity.BillID = DateTime.Now.ToString(ConstUtil.ORDERNUMBER41);//行程编号自动生成
            tmpEntity.ContactTel = entity.ContactTel;//对方电话

            // The check runs after the entity is filled but before anything is written, so a
            // rejected request stores neither a photo nor a plan; here DBERROR is passed through
            // JsonConvert before being returned.
            if (GetDataType.CheckID(entity.EID.ToString(), entity.CompID))
            {
                return JsonConvert.SerializeObject(WlgjCommon.Common.ConstUtil.DBERROR);
            }
            // True only when Photo is non-empty; the photo is stored under ConstUtil.IN_GOBILL
            // before the plan is saved, so it remains stored even if the plan insert that follows
            // returns zero.
            if ((string.IsNullOrEmpty(entity.Photo) ? 1 : 0) == 0)
            {
                BLL.Interface.SubmitBill addPhoto = new BLL.Interface.SubmitBill();
                // NoAddPhoto receives the company ID, the photo data, an empty string and the
                // employee ID after the ConstUtil.IN_GOBILL type.
                bool IsResult = addPhoto.NoAddPhoto(ConstUtil.IN_GOBILL, entity.CompID, entity.Photo, "", entity.EID);
            }
            //计划保存的返回值，修改了之后返回对应的数字
            return (theBLL.Add(entity.CompID, tmpEntity) > 0) ? ConstUtil.SENDCODE : WlgjCommon.Common.ConstUtil.DBERROR;
        }
        /// <summary>
        /// 添加计划
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "添加计划"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string AddDaily(String BelratorValue)
        {
            Model.JsonClass.AddDailyRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.AddDailyRootObject>(BelratorValue);
            global::DBUtility.DbHelperSQL dbHelperSQL = new global::DBUtility.DbHelperSQL();
            BLL.Interface.Daily theBLL = new BLL.Interface.Daily();
            // As in AddPlan, only the fields copied below reach theBLL.Add, and a positive count
            // is answered with ConstUtil.SENDCODE.
            Model.Daily tmpEntity = new Model.Daily();
            tmpEntity.CompId = entity.CompID;//公司编号
            tmpEntity.ContactIDs = entity.ContactIDs;//往来单位ID
            tmpEntity.Content = entity.Content;//日报内容
            tmpEntity.EId = entity.EID; //员工ID
            // The photo travels inside the Daily entity, with no separate NoAddPhoto call as in
            // AddPlan.
            tmpEntity.Photo = entity.Photo;//附图
            tmpEntity.Types = entity.Type;//1、外出（签到） 2、批准 3、签到
            tmpEntity.WorkStatus = entity.WorkStatus;//工作状态
            tmpEntity.Longitude = entity.Longitude;//签到经度
            tmpEntity.Latitude = entity.Latitude;//签到纬度
            tmpEntity.Destination = entity.Destination;//签到地点

            // The report number comes from the clock through ConstUtil.ORDERNUMBER31, a separate
            // format constant from the ORDERNUMBER41 used for plans.
            tmpEntity.BillId = DateTime.Now.ToString(ConstUtil.ORDERNUMBER31);//报告编号自动生成

            tmpEntity.DailyDate = entity.DailyDate;
            // The check comes after the entity is built but before theBLL.Add, so a rejected
            // request saves nothing and returns the JSON-serialized DBERROR.
            if (GetDataType.CheckID(entity.EID.ToString(), entity.CompID))
            {
                return JsonConvert.SerializeObject(WlgjCommon.Common.ConstUtil.DBERROR);
            }

            //日报保存的返回值，修改了之后返回相对应的数字
            return (theBLL.Add(entity.CompID, tmpEntity) > 0) ? ConstUtil.SENDCODE : WlgjCommon.Common.ConstUtil.DBERROR;
        }
    }
}
