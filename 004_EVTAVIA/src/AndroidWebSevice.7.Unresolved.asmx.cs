// The members of AndroidWebSevice.7.asmx.cs that call business methods which exist nowhere: apart, so that file can join the build.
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
        /// 客户基本信息新增
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户基本信息新增"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string AddBTypeInfo(String BelratorValue)
        {
            Model.JsonClass.AddNewBtypeRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.AddNewBtypeRootObject>(BelratorValue);
            BLL.Interface.AddBtypeBLL Query = new BLL.Interface.AddBtypeBLL();
            return JsonConvert.SerializeObject(Query.AddBTypeMessage(entity));
        }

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
            entity.base64 = entity.base64.ToString().Replace(ConstUtil.BASE64HEAD, "");
            #endregion
            return JsonConvert.SerializeObject(addbtypeBLL.UpdateBTypeMessage(entity));
        }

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

            tmpEntity.BillID = DateTime.Now.ToString(ConstUtil.ORDERNUMBER41);//行程编号自动生成
            tmpEntity.ContactTel = entity.ContactTel;//对方电话

            if ((string.IsNullOrEmpty(entity.Photo) ? 1 : 0) == 0)
            {
                BLL.Interface.SubmitBill addPhoto = new BLL.Interface.SubmitBill();
                bool IsResult = addPhoto.NoAddPhoto(ConstUtil.IN_GOBILL, entity.CompID, entity.Photo, "", entity.EID);
            }
            if (GetDataType.CheckID(entity.EID.ToString(), entity.CompID))
            {
                return JsonConvert.SerializeObject(WlgjCommon.Common.ConstUtil.DBERROR);
            }
            //计划保存的返回值，修改了之后返回对应的数字
            return (theBLL.Add(entity.CompID, tmpEntity) > 0) ? ConstUtil.SENDCODE : WlgjCommon.Common.ConstUtil.DBERROR;
        }
    }
}
