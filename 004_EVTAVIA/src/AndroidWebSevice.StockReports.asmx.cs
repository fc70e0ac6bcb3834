/*
 * Exposes stock and sales report queries, plus one customer-bill upload, as JSON web methods on
 * one partial ASMX service. Each method takes a single JSON string, deserializes it into a request
 * type from Model.JsonClass, and applies gate checks on UserId, CYid or CTid. It then creates a
 * new business-layer object for that call and returns the serialized result as a string. The
 * methods share no state and can be called in any order. Report methods turn every rejection or
 * exception into an empty string, while the upload method reports failure as a JSON list holding
 * one coded ReturnValue.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Services;
using System.Collections.Generic;
using Newtonsoft.Json;
using Model;
using JsonClass = Model.JsonClass;

namespace EVTAVIA
{
    /// <summary>
    /// 客户端交互WEBService 
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// 备货单
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "下载客户单")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpLoadBtyBcard(string BelratorValue)
        {
            // The list is created before the try block so that the catch path has somewhere to put
            // the error value; the success path never touches it.
            List<ReturnValue> listreturn = new List<ReturnValue>();
            try
            {
                // If the body is the JSON literal null, deserialization gives a null object and
                // reading Model on the next lines throws, so that case also ends in the catch
                // block.
                JsonClass.UpLoadBtyBcardRootObject jsonBtyBcard = (JsonClass.UpLoadBtyBcardRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.UpLoadBtyBcardRootObject));
                BLL.Interface.Belrator_BillIndex billLoclass = new BLL.Interface.Belrator_BillIndex();
                // Model and FBDList are handed over together, and whatever UpBtyBcardBuild returns
                // is serialized unchanged for the client.
                return JsonConvert.SerializeObject(billLoclass.UpBtyBcardBuild(jsonBtyBcard.Model, jsonBtyBcard.FBDList));
            }
            catch (Exception)
            {
                // returnlist and listreturn refer to the same list, so adding to one and
                // serializing the other yields the same one-element array.
                List<ReturnValue> returnlist = listreturn;
                ReturnValue returnval = new ReturnValue();
                // Any failure, whether malformed JSON, missing parts or an exception from the
                // business layer, is reported through the same single code -60628, so the client
                // cannot tell the causes apart.
                returnval.SetReturnValue(-60628);
                returnlist.Add(returnval);
                return JsonConvert.SerializeObject(listreturn); ;
            }
        }

        /// <summary>
        /// 余额数据
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "余额数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockARTotalReport(string BelratorValue)
        {
            try
            {
                JsonClass.GetStockARTotalReport jsonStock = (JsonClass.GetStockARTotalReport)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetStockARTotalReport));

                // A UserId of 0 or less stops the request before the business layer is reached,
                // and the caller gets an empty string.
                if (jsonStock.UserId < 1)
                {
                    return "";
                }

                // The fields are passed one by one; LoginID is sent on, but UserId is only used
                // for the gate above.
                return JsonConvert.SerializeObject(new BLL.Interface.GetStockReport().GetStockARTotalReport(jsonStock.EditionName, jsonStock.DbName, jsonStock.PTid, jsonStock.CYid, jsonStock.LoginID));

            }
            catch (Exception ex)
            {
                // Any exception, including unparsable JSON, returns the same empty string as a
                // rejected UserId, so an empty reply does not tell the client why.
                return "";
            }
        }

        /// <summary>
        /// 销售数据
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "销售数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSaleTotalReport(string BelratorValue)
        {
            try
            {
                // Uses the same request type as GetStockARTotalReport, but the whole object goes
                // to the business layer instead of selected fields.
                JsonClass.GetStockARTotalReport jsonStock = (JsonClass.GetStockARTotalReport)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetStockARTotalReport));

                if (jsonStock.UserId < 1)
                {
                    return "";
                }

                return JsonConvert.SerializeObject(new BLL.Interface.GetStockReport().GetSaleTotalReport(jsonStock));

            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 库存状况报表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "库存状况报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockReport(string BelratorValue)
        {
            try
            {
                JsonClass.GetStockReportRootObject jsonStock = (JsonClass.GetStockReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetStockReportRootObject));
                // CYid 9 is refused unless UserId is 1055: UserId 1055 with CYid 9 continues,
                // while UserId 7 with CYid 9 returns "".
                if (jsonStock.UserId != 1055)
                {
                    if (jsonStock.CYid == 9)
                    {
                        return "";
                    }
                }

                BLL.Interface.GetStockReport blldeown = new BLL.Interface.GetStockReport();

                // GetList receives the whole request object, so any field of
                // GetStockReportRootObject can affect the query.
                return JsonConvert.SerializeObject(blldeown.GetList(jsonStock));

            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 库存状况线性报表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "库存状况线性报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockLinearReport(string BelratorValue)
        {
            try
            {
                JsonClass.GetStockReportRootObject jsonStock = (JsonClass.GetStockReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetStockReportRootObject));

                // Unlike GetStockReport, there is no UserId exemption here, so CYid 9 is refused
                // for every user.
                if (jsonStock.CYid == 9)
                {
                    return "";
                }
                // SearchType and CTMType are chosen together. With an empty CTMType, CTMType
                // becomes "25916" and SearchType stays 25912. With a non-empty CTMType, such as
                // "A1", CTMType is kept and SearchType becomes 25916. A null CTMType is not equal
                // to "" and also takes the second path.
                int SearchType = 25912;
                if (jsonStock.CTMType == "")
                {
                    jsonStock.CTMType = "25916";
                }
                else
                {
                    SearchType = 25916;
                }

                BLL.Interface.GetStockReport blldeown = new BLL.Interface.GetStockReport();

                // CYid and UserId are converted to strings for this call, and the last argument is
                // always 0.
                return JsonConvert.SerializeObject(blldeown.GetLinearList(jsonStock.EditionName, jsonStock.CTMType, jsonStock.CYid.ToString(), jsonStock.Pguid, jsonStock.PTid, SearchType, jsonStock.PageNumber, jsonStock.UserId.ToString(), jsonStock.DbName, 0));

            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 库存分布表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockDetailReport(string BelratorValue)
        {
            try
            {
                JsonClass.GetStockDetailReportRootObject jsonStock = (JsonClass.GetStockDetailReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetStockDetailReportRootObject));
                // The same gate as GetStockReport: CYid 9 is refused unless UserId is 1055.
                if (jsonStock.UserId != 1055)
                {
                    if (jsonStock.CYid == 9)
                    {
                        return "";
                    }
                }

                BLL.Interface.GetStockReport blldeown = new BLL.Interface.GetStockReport();

                // The whole request object is handed to GetStockDetailReport, and its result is
                // serialized unchanged.
                return JsonConvert.SerializeObject(blldeown.GetStockDetailReport(jsonStock));

            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 货位库存报表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "货位库存报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockCargoReport(string BelratorValue)
        {
            try
            {
                JsonClass.GetStockAreaReportRootObject jsonStock = (JsonClass.GetStockAreaReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetStockAreaReportRootObject));

                // CYid 9 is refused for every user, and this method makes no UserId check at all
                // before querying.
                if (jsonStock.CYid == 9)
                {
                    return "";
                }

                BLL.Interface.GetStockReport blldeown = new BLL.Interface.GetStockReport();

                // The request names no edition (EditionName), so no edition's data access is found for it.
                return JsonConvert.SerializeObject(blldeown.GetStockCargoReport("", jsonStock.DbName, jsonStock.KTypeID, jsonStock.PIntDValue, jsonStock.UserId.ToString(), jsonStock.StoreID));

            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 库存分布表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "库存分布表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockAreaReport(string BelratorValue)
        {
            try
            {
                JsonClass.GetStockAreaReportRootObject jsonStock = (JsonClass.GetStockAreaReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetStockAreaReportRootObject));
                // The same UserId 1055 exemption from the CYid 9 refusal as in GetStockReport and
                // GetStockDetailReport.
                if (jsonStock.UserId != 1055)
                {
                    if (jsonStock.CYid == 9)
                    {
                        return "";
                    }
                }

                BLL.Interface.GetStockReport blldeown = new BLL.Interface.GetStockReport();

                // The request names no edition (EditionName), so no edition's data access is found for it.
                return JsonConvert.SerializeObject(blldeown.GetStockAreaReport("", jsonStock.CTMType, jsonStock.KTypeID, jsonStock.Pguid, jsonStock.STypeID, jsonStock.PIntDValue, jsonStock.UserId.ToString(), jsonStock.DbName, jsonStock.StoreID, jsonStock.BillType, "", jsonStock));

            }
            catch (Exception ex)
            {
                return "";
            }
        }
        /// <summary>
        /// 商品在线库存
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "商品在线库存")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeStockQty(string BelratorValue)
        {
            try
            {
                JsonClass.GetPTypeStockQtyObject jsonStock = (JsonClass.GetPTypeStockQtyObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetPTypeStockQtyObject));
                // A UserId of 0 or less gets an empty string, and no query is run.
                if (jsonStock.UserId < 1)
                {
                    return "";
                }

                if (jsonStock.CTid == 9)
                {
                    // The gate here reads CTid, not the CYid field checked by the other stock
                    // reports.
                    return JsonConvert.SerializeObject(new BLL.Interface.GetStockReport().GetPTypeStockQty(jsonStock));
                }

                return JsonConvert.SerializeObject(new BLL.Interface.GetStockReport().GetPTypeStockQty(jsonStock));

            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 虚拟库存状况报表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "虚拟库存状况报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetXNStockReport(string BelratorValue)
        {
            // Logging runs before the try block, so the raw request is written even when parsing
            // later fails; an exception thrown by the logging call itself is not caught by this
            // method.
            OMSLogClass.PublicAPIWriteLog(this, true, BelratorValue);
            try
            {
                JsonClass.GetXNStockReportRootObject jsonStock = (JsonClass.GetXNStockReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetXNStockReportRootObject));

                // Requests with a UserId below 1 get an empty string after they have been logged.
                if (jsonStock.UserId < 1)
                {
                    return "";
                }

                // Both branches overwrite SearchType. An empty CTMType is replaced with a single
                // space and gives 25928. Otherwise SearchType is 25932 plus the length of CTMType,
                // so "AB" gives 25934. A null CTMType makes .Length throw, and the catch returns
                // "".
                int SearchType = 25924;
                if (jsonStock.CTMType == "")
                {
                    jsonStock.CTMType = " ";
                    SearchType = 25928;
                }
                else
                {
                    SearchType = jsonStock.CTMType.Length + 25932;
                }

                // The request names no edition (EditionName), so no edition's data access is found for it.
                return JsonConvert.SerializeObject(new BLL.Interface.GetStockReport().GetXNStockReport("", jsonStock.Base, jsonStock.CTMType,
                    jsonStock.PTid, jsonStock.CYid, jsonStock.Pguid, SearchType, "1", jsonStock.UserId.ToString(), 0));
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 虚拟库存分布表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "虚拟库存分布表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetXNStockAreaReport(string BelratorValue)
        {
            try
            {
                // Uses the same request type as GetXNStockReport, but CTMType is passed on exactly
                // as received, with no space substitution or SearchType derivation.
                JsonClass.GetXNStockReportRootObject jsonStock = (JsonClass.GetXNStockReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetXNStockReportRootObject));

                // The same UserId gate as the other virtual-stock method: below 1 returns an empty
                // string.
                if (jsonStock.UserId < 1)
                {
                    return "";
                }

                // The request names no edition (EditionName), so no edition's data access is found for it.
                return JsonConvert.SerializeObject(new BLL.Interface.GetStockReport().GetXNStockAreaReport("", jsonStock.CTMType,
                    jsonStock.PTid, jsonStock.CYid, jsonStock.Pguid, "1", jsonStock.UserId.ToString(), jsonStock.Base, 0));

            }
            catch (Exception ex)
            {
                // Exceptions from parsing or from the business layer both end here as an empty
                // string.
                return "";
            }
        }

    }

}
