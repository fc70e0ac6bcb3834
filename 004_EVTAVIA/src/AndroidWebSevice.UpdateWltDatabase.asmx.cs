/*
 * Web methods of the AndroidWebSevice service that an Android client calls with one JSON string,
 * BelratorValue, covering a data package update, a differential download, product image and online
 * data queries, a batch image upload and a notice list. Each method turns the JSON into a root
 * object, passes key_head.key_value to VeryToKenToList against BusParam flags, gets a business
 * object from BLLFactory.Factory, and returns the result as JSON through Common.Common. What a
 * failed check returns differs by method: an error list, an empty string, or a serialized
 * BusParam.Success. The methods here keep no state of their own, and each request builds its own
 * service objects.
 */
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
            // If the cast with as yields null, reading key_head on the next line throws a
            // NullReferenceException, and that exception leaves the web method.
            UpdateWltDatabaseRootObject seriallist = Common.Common.ConvertJsonToModel(BelratorValue, typeof(UpdateWltDatabaseRootObject)) as UpdateWltDatabaseRootObject;
            // Every return path of this method sends a list holding exactly one Successs whose
            // Error carries the status code.
            List<Successs> SuccessValue = new List<Successs>();
            string ErrorValue = "";
            // A true result from VeryToKenToList with ValidTicket ends the request with AppInvalid
            // before the OverTime check runs.
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket))
            {
                ErrorValue = BusParam.AppInvalid;//10000认证无效
                Successs Success = new Successs();
                Success.Error = ErrorValue;
                SuccessValue.Add(Success);
                return Common.Common.ConvertModelToJson(SuccessValue);
            }
            // The timeout check runs only after the ticket check has passed, so a request that
            // fails both checks gets AppInvalid.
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
            // The order index, the token id and the client's current datetime go to the business
            // layer, and the string it returns becomes the Error code of the reply.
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
            // Unlike UpdateWltDatabase, a failed check here returns an empty string rather than a
            // JSON error list.
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket))
            {
                return "";
            }
              
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.OverTime))
            {
                  return "";
            }
              

            UpdateRalmevelDatabase ServiceLayer = BLLFactory.Factory.GetUpdateWltDatabase();
            // The whole root object is passed on, and whatever object comes back is serialized as
            // is.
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
            // Only the ValidTicket check is applied here, with no OverTime check, and a failure
            // returns an empty string.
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
            // The JSON is read with Json.NET directly instead of Common.Common.ConvertJsonToModel,
            // into the same root type that GetPTypeImageList uses.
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
        /// <summary>
        /// 图片批量更新接口
        /// 将为每个客户端开辟一个独立的存储空间，开辟的空间最大支持下载次数为500次/天,事务开启次数300次/天
        /// </summary>
        /// <param name="BelratorValue">由Json数据包传输的参数，具体数据格式详见数据接口规范文档中的4.4</param>
        /// <returns>
        /// string型的字符数据，具体传输数据结构详见签名验证规范的结构体【3.2】
        /// </returns>
        [WebMethod(Description = "上传图片")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpMoreImage(string BelratorValue)
        {

            // Each return path of UpMoreImage adds one ReturnValue to this list before serializing
            // it.
            List<ReturnValue> ErrorValue = new List<ReturnValue>();
            //在中繁体转换过程中。该Error值不用带入到接口数据传输过程中。在接口传输过程中默认用英文
            string Error = BusParam.NOREAD;

            // Any exception not caught by the inner blocks reaches the outer catch, and the client
            // receives NOREAD.
            try
            {
                int IntImageMaxLenght = Common.Common.getInt32(BusParam.ImageMaxLenght);
                int IntImageMinLenght = Common.Common.getInt32(BusParam.ImageMinLenght);
                string ImageValue = string.Empty;
                Model.UploadImage UploadImageRoot = new Model.UploadImage();
                UploadImageData ServiceLayer = BLLFactory.Factory.GetUploadImageData();
                UploadImage_list ImageLIst = new UploadImage_list();
                UploadImageRootObject seriallist = Common.Common.ConvertJsonToModel(BelratorValue, typeof(UploadImageRootObject)) as UploadImageRootObject;
                //验证Token失效
                if (Common.Common.getInt16(VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket)) == 10000)
                {
                SubmitBill ServiceLayer1 = BLLFactory.Factory.GetSubmitBill();
                // The result of submitUploadimgBill is kept in Success but not read afterwards.
                // Whatever it returns, the ValidTicket check below still decides whether
                // processing continues.
                Boolean Success = ServiceLayer1.submitUploadimgBill(seriallist.list_nokey.ptid, seriallist.list_nokey.phone, Common.Common.getInt16(VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket)), "UploadImageBill", seriallist.list_nokey.ImageValue);
                }
                if (VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket))
                {
                    ErrorValue.Add(new ReturnValue() { Error = BusParam.AppInvalid });//10000认证无效
                    return Common.Common.ConvertModelToJson(ErrorValue);
                }
                // Exceptions in this block are swallowed, so a failed SHA check or image save
                // still lets the bill index loop run.
                try
                {
                    //本地进行SHA校验
                    ImageValue = seriallist.list_nokey.ImageValue;
                    ImageControl.ImageToFile(UploadImageRoot, ImageValue);
                    // The follow-up status check runs only when insertImageSHA returns true. Error
                    // still holds BusParam.NOREAD at this point, so that is the code returned on
                    // the uploadimgsuccess match.
                    if (ServiceLayer.insertImageSHA(seriallist.list_nokey.ptid, seriallist.list_nokey.phone, ImageValue))//判断是否调用过接口上传过相同的图片。
                    {
                        if (ServiceLayer.GetImageSHA(seriallist.list_nokey.ptid, seriallist.list_nokey.phone, ImageValue) == Common.Common.getInt16(BusParam.uploadimgsuccess))//接收成功
                        {
                            List<ReturnValue> Error1 = ErrorValue;
                            ReturnValue Success = new ReturnValue();
                            Success.Error = Error;
                            Error1.Add(Success);
                            return Common.Common.ConvertModelToJson(ErrorValue);
                        }

                    }
                   
                        // GetIdentifyingCodeAndroidValue is called once for each comparison. It
                        // must return uploadimgagain here, or uploadimgphone in the next check,
                        // for the request to end early, and both branches reply with the unchanged
                        // Error value.
                        if (ServiceLayer.GetIdentifyingCodeAndroidValue(seriallist.list_nokey.ptid, seriallist.list_nokey.phone, ImageValue) == Common.Common.getInt16(BusParam.uploadimgagain))//相同的图片请求地的【109】次是不用的重新获取
                        {
                            List<ReturnValue> Error1 = ErrorValue;
                            ReturnValue Success = new ReturnValue();
                            Success.Error = Error;
                            Error1.Add(Success);
                            return Common.Common.ConvertModelToJson(ErrorValue);
                        }
                        if (ServiceLayer.GetIdentifyingCodeAndroidValue(seriallist.list_nokey.ptid, seriallist.list_nokey.phone, ImageValue) == Common.Common.getInt16(BusParam.uploadimgphone))//相同的图片的简码用相同设备操着的是不允许的，请更换设备。
                        {
                            List<ReturnValue> Error1 = ErrorValue;
                            ReturnValue Success = new ReturnValue();
                            Success.Error = Error;
                            Error1.Add(Success);
                            return Common.Common.ConvertModelToJson(ErrorValue);
                        }
                    
                    // The image record is filled from list_nokey and stamped with the server time.
                    // It is then stored by UploadImageAdd under the same ptid and phone.
                    ImageControl.ImageToFile(UploadImageRoot, ImageValue);
                    UploadImageRoot.OpTime = DateTime.Now;
                    UploadImageRoot.PtID = seriallist.list_nokey.ptid;
                    UploadImageRoot.Phone = seriallist.list_nokey.phone;
                    UploadImageRoot.CARDName = seriallist.list_nokey.CARDName;
                    UploadImageRoot.SuppName = seriallist.list_nokey.SuppName;
                    UploadImageRoot.PClass = seriallist.list_nokey.PClass;
                    UploadImageRoot.BrandName = seriallist.list_nokey.BrandName;
                    
                    ServiceLayer.UploadImageAdd(seriallist.list_nokey.ptid, seriallist.list_nokey.phone, UploadImageRoot);
                }
                catch
                {
                }

                try
                {
                    // If billindex_list is null, the foreach throws, and the catch below replies
                    // with NOREAD.
                    List<UploadImageBillindexList> Billindexdt = seriallist.billindex_list;

                    foreach (UploadImageBillindexList _Billindexdt in Billindexdt)
                    {
                        // The one ImageLIst instance is reused, and its fields are overwritten for
                        // each bill index entry before each UploadImagelistAdd call.
                        ImageLIst.BillindexImage = ImageValue;
                        ImageLIst.checksumvalue = _Billindexdt.VERIFYSUM;
                        ImageLIst.LxCode = _Billindexdt.LXCODE;
                        ImageLIst.LxId = _Billindexdt.LXID;
                        ServiceLayer.UploadImagelistAdd(seriallist.list_nokey.ptid, seriallist.list_nokey.phone, ImageLIst);
                         
                    }
                    
                }
                catch
                {
                    // An empty bill index list adds nothing and does not throw, so the request
                    // goes on to the length check.
                    ErrorValue.Add(new ReturnValue() { Error = BusParam.NOREAD });
                    return Common.Common.ConvertModelToJson(ErrorValue);
                }

                // The length check runs after the data has been stored, so it only picks the reply
                // code. The bounds are exclusive: with example bounds of 10 and 100, lengths 10
                // and 100 give ImageLargeError while 11 to 99 give Success. A null ImageValue
                // throws here and is answered with NOREAD by the outer catch.
                if ((Common.Common.getInt32(ImageValue.Length) >= IntImageMaxLenght) || (Common.Common.getInt32(ImageValue.Length) <= IntImageMinLenght))
                {
                    Error = BusParam.ImageLargeError;
                }
                else
                {
                    Error = BusParam.Success;//接收成功。
                }
                ErrorValue.Add(new ReturnValue() { Error = Error });
                return Common.Common.ConvertModelToJson(ErrorValue);
            }
            catch (Exception)
            {
                ErrorValue.Add(new ReturnValue() { Error = BusParam.NOREAD });
                return Common.Common.ConvertModelToJson(ErrorValue);
            }
        }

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
            // The service object is created before the token check, so it is built even when the
            // request ends early.
            UploadImageData ServiceLayer = BLLFactory.Factory.GetUploadImageData();
            if (VeryToKenToList(seriallist.key_head.key_value, BusParam.ValidTicket))
            {
                // On a failed check, this method returns the serialized BusParam.Success value
                // instead of a notice list.
                return Common.Common.ConvertModelToJson(BusParam.Success);//接收成功
            }
            // The whole root object goes to ManageNoticeGetList, and its result is serialized as
            // the reply.
            return Common.Common.ConvertModelToJson( ServiceLayer.ManageNoticeGetList(seriallist) );
        }




    }
}
