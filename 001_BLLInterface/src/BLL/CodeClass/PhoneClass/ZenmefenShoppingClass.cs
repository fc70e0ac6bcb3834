/*
 * Exposes the phone-ordering operations as methods that each take raw JSON and turn it into a
 * request model. The operations are bill submission, product categories, product lists, search,
 * detail, images and shopping cart. Each method hands its model to a BasePhoneInterface chosen by
 * PhoneInterfaceManger.getPhoneInterfaceVersion from the model's sign, and that object does the
 * work. It reports the outcome either by returning data or by writing a status code and message
 * into ref strings that start as the success code and an empty message. Every method ends in
 * CreateHttpResponseMessage with a code, a message and a payload that is an empty string, a
 * DataTable or a dictionary keyed by the records and Data constants. Only bill submission checks
 * the sign and timestamp, and several methods turn exceptions into an Error response carrying the
 * exception text.
 */
using BLL.Interface;
using DBUtility.PhoneInterface;
using static Model.ShoppingClassModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;

namespace BLL.CodeClass.PhoneClass
{
    /// <summary>
    /// Holds no instance fields, so each call works only from its JSON argument and the interface
    /// object it selects.
    /// </summary>
    public class ZenmefenShoppingClass : BaseInterfaceBLL
    {
        /// <summary>
        /// 电话订货-提交订单
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENSubmitBill(Object jsonData)
        {
            // busCode and mes are later passed by ref to the implementation, which may overwrite
            // them; these starting values are what the response carries if it leaves them alone.
            string busCode = StandardCodeClass.CodeType.CodeSucess;
            string mes = "";
            ZENMEFENSubmitBillReqData model = JsonToModel<ZENMEFENSubmitBillReqData>(jsonData);
            // The sign picks which implementation handles the request, and that same object is
            // then used both to validate the sign and to submit the bill.
            BasePhoneInterface ClassObj = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign());
            // GetSignStateCode checks the sign together with the timestamp. Only the Error and
            // TimeOut results stop the request here; any other value lets it go on to the
            // required-field check.
            string SignState = ClassObj.GetSignStateCode(model.GetSign(), model.GetTimeSpan().ToString());
            if (SignState == StandardCodeClass.CodeType.CodeServerError) //签名错误
            {
                busCode = StandardCodeClass.CodeType.CodeServerError;
                mes = StandardCodeClass.CodeMes.SignErrorMes;
                return CreateHttpResponseMessage(busCode, mes, "");
            }
            // This branch sets only the message; busCode keeps the starting value it was given
            // above.
            if (SignState == StandardCodeClass.CodeType.CodeTimeOut) //时间戳过期
            {
                mes = StandardCodeClass.CodeMes.TimeOutMes;
                return CreateHttpResponseMessage(busCode, mes, "");
            }
            else if (QueryParameterClass.IsEmptyDataReq(model)) //检查必填字段
            {
                mes = StandardCodeClass.CodeMes.ParameterErrorMes;
                return CreateHttpResponseMessage(busCode, mes, "");
            }
            else
            {
                // The outcome reaches the client only through busCode and mes, which the
                // implementation writes; the payload is an empty string.
                bool isSuccess = ClassObj.ZENMEFENSubmitBill(model, ref busCode, ref mes); //外部系统自己的方法
                return CreateHttpResponseMessage(busCode, mes, "");
            }
        }

        /// <summary>
        /// 电话订货-产品一级分类
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENGetPTypeClassLeftList(Object jsonData)
        {
            // Any exception, from deserialization through the implementation call, becomes an
            // Error response whose message is the exception text.
            try
            {
                GetPTypeClassLeftModel model = JsonToModel<GetPTypeClassLeftModel>(jsonData);
                // The DataTable from the implementation is sent unchanged as the payload, with the
                // success code.
                DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign()).ZENMEFENGetPTypeClassLeftList(model);
                return CreateHttpResponseMessage(StandardCodeClass.CodeType.CodeSucess, "", dt);
            }
            catch (Exception e)
            {
                return CreateHttpResponseMessage(StandardCodeClass.CodeType.CodeServerError, e.Message, "");
            }
        }

        /// <summary>
        /// 电话订货-产品三级分类
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENGetPTypeClassTopList(Object jsonData)
        {
            try
            {
                GetPTypeClassTopModel model = JsonToModel<GetPTypeClassTopModel>(jsonData);
                DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign()).ZENMEFENGetPTypeClassTopList(model);
                return CreateHttpResponseMessage(StandardCodeClass.CodeType.CodeSucess, "", dt);
            }
            catch (Exception e)
            {
                return CreateHttpResponseMessage(StandardCodeClass.CodeType.CodeServerError, e.Message, "");
            }
        }

        /// <summary>
        /// 电话订货-产品根据分类获取产品列表
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENGetPTypeListByClass(Object jsonData)
        {
            try
            {
                // Starts at 0 and is passed by ref so the implementation can report the total
                // number of matching records alongside the table.
                int longidJilu = QueryParameterClass.IntDefaultvalue;
                GetPTypeListByClassModel model = JsonToModel<GetPTypeListByClassModel>(jsonData);
                DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign()).ZENMEFENGetPTypeListByClass(model, ref longidJilu);
                Dictionary<string, object> reDictionary = new Dictionary<string, object>();
                // The payload is a two-entry dictionary: records holds the count written by the
                // implementation and Data holds the table. The search and cart methods use the
                // same shape.
                reDictionary.Add(StandardCodeClass.CodeType.records, longidJilu);
                reDictionary.Add(StandardCodeClass.CodeType.Data, dt);
                return CreateHttpResponseMessage(StandardCodeClass.CodeType.CodeSucess, "", reDictionary);
            }
            catch (Exception e)
            {
                return CreateHttpResponseMessage(StandardCodeClass.CodeType.CodeServerError, e.Message, "");
            }
        }

        /// <summary>
        /// 电话订货-产品搜索
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENGetPTypeListBySearch(Object jsonData)
        {
            string busCode = StandardCodeClass.CodeType.CodeSucess;
            string mes = "";
            Dictionary<string, object> reDictionary = new Dictionary<string, object>();
            ZENMEFENGetPTypeListBySearchDataReqData model = JsonToModel<ZENMEFENGetPTypeListBySearchDataReqData>(jsonData);
            BasePhoneInterface ClassObj = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign());
            DataTable dt = ClassObj.ZENMEFENGetPTypeListBySearch(model, ref busCode, ref mes);
            // Counted before paging, so records reports every match, not just the rows on the
            // returned page; for example, 45 matches give records 45 however many rows the page
            // holds.
            int count = dt.Rows.Count;
            // The request's page index is decreased by one before GetPageTable, so page 1 is
            // passed as 0. If the value cannot be converted, Convert.ToInt32 throws, and with no
            // try block here the exception leaves the method.
            dt = GetPageTable(dt, Convert.ToInt32(model.GetPageIndex()) - 1);
            reDictionary.Add(StandardCodeClass.CodeType.records, count);
            reDictionary.Add(StandardCodeClass.CodeType.Data, dt);
            return CreateHttpResponseMessage(busCode, mes, reDictionary);
        }

        /// <summary>
        /// 电话订货-产品根据ID查询产品详细信息
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENGetPTypeDetailInfoByID(Object jsonData)
        {
            try
            {
                string busCode = StandardCodeClass.CodeType.CodeSucess;
                string mes = "";
                ZENMEFENGetPTypeDetailInfoByIDModel model = JsonToModel<ZENMEFENGetPTypeDetailInfoByIDModel>(jsonData);
                // The implementation returns the detail data already shaped as a dictionary, which
                // becomes the payload directly.
                Dictionary<string, object> reDictionary = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign()).ZENMEFENGetPTypeDetailInfoByID(model, ref busCode, ref mes);
                return CreateHttpResponseMessage(StandardCodeClass.CodeType.CodeSucess, "", reDictionary);
            }
            catch (Exception e)
            {
                return CreateHttpResponseMessage(StandardCodeClass.CodeType.CodeServerError, e.Message, "");
            }
        }

        /// <summary>
        /// 电话订货-产品根据id获取产品所有包装方式的图片地址列表
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENGetPTypeImageList(Object jsonData)
        {
            try
            {
                string busCode = StandardCodeClass.CodeType.CodeSucess;
                string mes = "";
                ZENMEFENGetPTypeImageListModel model = JsonToModel<ZENMEFENGetPTypeImageListModel>(jsonData);
                // Here the response carries the status and message written by the implementation,
                // next to the image table.
                DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign()).ZENMEFENGetPTypeImageList(model, ref busCode, ref mes);
                return CreateHttpResponseMessage(busCode, mes, dt);
            }
            catch (Exception e)
            {
                return CreateHttpResponseMessage(StandardCodeClass.CodeType.CodeServerError, e.Message, "");
            }
        }

        /// <summary>
        /// 电话订货-产品根据产品ID获取该客户的购物车的包装方式列表
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENGetShoppingCartPTypeData(Object jsonData)
        {
            string busCode = StandardCodeClass.CodeType.CodeSucess;
            string mes = "";
            ZENMEFENGetShoppingCartPTypeDataReqData model = JsonToModel<ZENMEFENGetShoppingCartPTypeDataReqData>(jsonData);
            Dictionary<string, object> reDictionary = new Dictionary<string, object>();
            BasePhoneInterface ClassObj = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign());
            // A failed required-field check answers with Error and an empty dictionary rather than
            // an empty string.
            if (QueryParameterClass.IsEmptyDataReq(model))
            {
                busCode = StandardCodeClass.CodeType.CodeServerError;
                mes = StandardCodeClass.CodeMes.ParameterErrorMes;
                return CreateHttpResponseMessage(busCode, mes, reDictionary);
            }
            else
            {
                // Only these two method types are accepted. The match is an exact, case-sensitive
                // string comparison, so "getptypedata" is rejected.
                string[] GetDataTag = { "GetPTypeData", "GetPTypeOrderQty" };
                if (GetDataTag.Contains(model.GetMothordType()) == false)
                {
                    busCode = StandardCodeClass.CodeType.CodeServerError;
                    mes = StandardCodeClass.CodeMes.UploadMethordErroMes;
                    return CreateHttpResponseMessage(busCode, mes, reDictionary);
                }
                else
                {
                    DataTable dt = ClassObj.ZENMEFENGetShoppingCartPTypeData(model, ref busCode, ref mes);
                    // records is the row count of the returned table itself, since this method
                    // does no paging.
                    reDictionary.Add(StandardCodeClass.CodeType.records, dt.Rows.Count);
                    reDictionary.Add(StandardCodeClass.CodeType.Data, dt);
                    return CreateHttpResponseMessage(busCode, mes, reDictionary);
                }
            }
        }

        /// <summary>
        /// 电话订货-将加入购物车的产品信息同步到服务器
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENSubmitPTypeJoinShoppingCart(Object jsonData)
        {
            string busCode = StandardCodeClass.CodeType.CodeSucess;
            string mes = "";
            ZENMEFENSubmitPTypeJoinShoppingCart model = JsonToModel<ZENMEFENSubmitPTypeJoinShoppingCart>(jsonData);
            BasePhoneInterface ClassObj = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign());
            // Adding to the cart, like deleting and editing below, is a straight pass-through: the
            // outcome reaches the client only through busCode and mes, with an empty-string
            // payload.
            bool isSucess = ClassObj.ZENMEFENSubmitPTypeJoinShoppingCart(model, ref busCode, ref mes);
            return CreateHttpResponseMessage(busCode, mes, "");
        }

        /// <summary>
        /// 电话订货-删除购物车产品例表中选中的产品信息
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENShoppingCartPTypeDelete(Object jsonData)
        {
            string busCode = StandardCodeClass.CodeType.CodeSucess;
            string mes = "";
            ZENMEFENShoppingCartPTypeDelete model = JsonToModel<ZENMEFENShoppingCartPTypeDelete>(jsonData);
            BasePhoneInterface ClassObj = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign());
            // The items to delete come from the model; the status and message written by the
            // implementation are returned as they are.
            bool isSucess = ClassObj.ZENMEFENShoppingCartPTypeDelete(model, ref busCode, ref mes);
            return CreateHttpResponseMessage(busCode, mes, "");
        }

        /// <summary>
        /// 电话订货-编辑购物车产品列表的数量
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public HttpResponseMessage ZENMEFENShoppingCartPTypeEdit(Object jsonData)
        {
            string busCode = StandardCodeClass.CodeType.CodeSucess;
            string mes = "";
            ZENMEFENShoppingCartPTypeEdit model = JsonToModel<ZENMEFENShoppingCartPTypeEdit>(jsonData);
            BasePhoneInterface ClassObj = PhoneInterfaceManger.getPhoneInterfaceVersion(model.GetSign());
            // The new quantities travel in the model, and nothing is validated here before the
            // implementation call.
            bool isSucess = ClassObj.ZENMEFENShoppingCartPTypeEdit(model, ref busCode, ref mes);
            return CreateHttpResponseMessage(busCode, mes, "");
        }

        /// <summary>
        /// Deserializes through the argument's string form, so jsonData must be something whose
        /// ToString yields JSON text, such as a string or a Json.NET token; a null argument throws
        /// before deserialization.
        /// </summary>
        private static T JsonToModel<T>(object jsonData)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(jsonData.ToString());
        }

        /// <summary>
        /// 经销商接口的返回码、键名与提示
        /// </summary>
        private static class StandardCodeClass
        {
            /// <summary>
            /// Mixes status values (Success, Error, TimeOut) with the dictionary key names Data and
            /// records used in list payloads.
            /// </summary>
            public static class CodeType
            {
                public const string CodeSucess = "Success";
                public const string CodeServerError = "Error";
                public const string CodeTimeOut = "TimeOut";
                /// <summary>
                /// These two are keys, not status codes: clients read the rows under Data and the
                /// total count under records.
                /// </summary>
                public const string Data = "Data";
                public const string records = "records";
            }

            /// <summary>
            /// Message texts returned to the client beside the status code when a request is
            /// rejected.
            /// </summary>
            public static class CodeMes
            {
                public const string SignErrorMes = "签名错误";
                public const string TimeOutMes = "时间戳过期";
                public const string ParameterErrorMes = "请求参数有误";
                public const string UploadMethordErroMes = "方法类型有误";
            }
        }

        private static class QueryParameterClass
        {
            /// <summary>
            /// Starting value for the record count that the list method passes by ref.
            /// </summary>
            public const int IntDefaultvalue = 0;

            /// <summary>
            /// 请求没有数据
            /// </summary>
            public static bool IsEmptyDataReq(object model)
            {
                // True only for a null reference; a model whose fields are all empty still counts
                // as non-empty.
                return model == null;
            }
        }
    }
}
