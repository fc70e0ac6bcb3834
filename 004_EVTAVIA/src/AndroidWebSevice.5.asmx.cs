using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using BLL;
using BLL.Interface;
using BLLFactory;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using Newtonsoft.Json;
using System.Data;
using DBUtility;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// 数据包更新接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "数据包更新接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpdateWltDatabase(string BelratorValue)
        {
            UpdateWltDatabaseRootObject seriallist = Common.Common.ConvertJsonToModel(BelratorValue, typeof(UpdateWltDatabaseRootObject)) as UpdateWltDatabaseRootObject;
            List<Successs> SuccessValue = new List<Successs>();
            string ErrorValue = "";
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket))
            {
                ErrorValue = BusParam.AppInvalid;//10000认证无效
                Successs Success = new Successs();
                Success.Error = ErrorValue;
                SuccessValue.Add(Success);
                return Common.Common.ConvertModelToJson(SuccessValue);
            }
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.OverTime))
            {
                ErrorValue = BusParam.AppTimeOut;//10001超时验证超时
                Successs Success = new Successs();
                Success.Error = ErrorValue;
                SuccessValue.Add(Success);
                return Common.Common.ConvertModelToJson(SuccessValue);
            }


            UpdateRalmevelDatabase ServiceLayer = BLLFactory.Factory.GetUpdateWltDatabase();
            ErrorValue = BusParam.Success;
            ErrorValue = ServiceLayer.UpdateRalmevelDatabases(seriallist.orderindex, seriallist.key_head.ToKenid, seriallist.key_head.d_cur_datetime);


            Successs Success1 = new Successs();
            Success1.Error = ErrorValue;
            SuccessValue.Add(Success1);
            return Common.Common.ConvertModelToJson(SuccessValue);

        }


        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        [WebMethod(Description = "数据差异化下载")]
        public string UpdateWltCYDatabase(string BelratorValue)
        {

            UpdateRalmevelCYDatabaseRootObject seriallist = Common.Common.ConvertJsonToModel(BelratorValue, typeof(UpdateRalmevelCYDatabaseRootObject)) as UpdateRalmevelCYDatabaseRootObject;
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket))
            {
                return "";
            }
              
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.OverTime))
            {
                  return "";
            }
              

            UpdateRalmevelDatabase ServiceLayer = BLLFactory.Factory.GetUpdateWltDatabase();
            object DsResult = ServiceLayer.UpdateRalmevelCYDatabase(seriallist);

           
            return  Common.Common.ConvertModelToJson(DsResult);

        }    
                
        /// <summary>
        /// 获取商品图片更新数据接口（7.3）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        [WebMethod(Description = "获取商品图片更新数据接口（7.3）")]
        public string GetPTypeImageList(string BelratorValue)
        {
            GetPTypeImageRootListObject seriallist = Common.Common.ConvertJsonToModel(BelratorValue, typeof(GetPTypeImageRootListObject)) as GetPTypeImageRootListObject;
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket))
            {
                return "";
            }

                GetPtypeInfoBLL GetPtypeInfo = BLLFactory.Factory.GetPtypeInfoBLL();
                var DsResult = GetPtypeInfo.GetPTypeImageList(seriallist);


            
            return Common.Common.ConvertModelToJson(DsResult);
        }

        /// <summary>
        /// 获取商品在线综合数据接口（库存、售价、图片）（7.3+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        [WebMethod(Description = "获取商品在线综合数据接口（库存、售价、图片）（7.3+）")]
        public string GetPTypeOnlineColligateData(string BelratorValue)
        {
            GetPTypeImageRootListObject seriallist = Newtonsoft.Json.JsonConvert.DeserializeObject<GetPTypeImageRootListObject>(BelratorValue);
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket))
            {
                return "";
            }

            GetPtypeInfoBLL GetPtypeInfo = BLLFactory.Factory.GetPtypeInfoBLL();
            var DsResult = GetPtypeInfo.GetPTypeOnlineColligateData(seriallist);



            return Common.Common.ConvertModelToJson(DsResult);
        }





        #region 图片上传

        #endregion

        /// <summary>
        /// 首页通知公告
        /// </summary>
        /// <returns></returns>
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        [WebMethod(Description = "通知公告")]
        public string GetComNotice(string BelratorValue)
        {
            GetComNoticeRootObject seriallist = Common.Common.ConvertJsonToModel(BelratorValue, typeof(GetComNoticeRootObject)) as GetComNoticeRootObject;
            UploadImageData ServiceLayer = BLLFactory.Factory.GetUploadImageData();
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket))
            {
                return Common.Common.ConvertModelToJson(BusParam.Success);//接收成功
            }
            return Common.Common.ConvertModelToJson( ServiceLayer.ManageNoticeGetList(seriallist) );
        }




    }
}
