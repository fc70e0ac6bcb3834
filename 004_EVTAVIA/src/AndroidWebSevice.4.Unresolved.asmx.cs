// The members of AndroidWebSevice.4.asmx.cs that call business methods which exist nowhere: apart, so that file can join the build.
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
            List<ReturnValue> listreturn = new List<ReturnValue>();
            try
            {
                JsonClass.UpLoadBtyBcardRootObject jsonBtyBcard = (JsonClass.UpLoadBtyBcardRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.UpLoadBtyBcardRootObject));
                BLL.Interface.Belrator_BillIndex billLoclass = new BLL.Interface.Belrator_BillIndex();
                return JsonConvert.SerializeObject(billLoclass.UpBtyBcardBuild(jsonBtyBcard.Model, jsonBtyBcard.FBDList));
            }
            catch (Exception)
            {
                List<ReturnValue> returnlist = listreturn;
                ReturnValue returnval = new ReturnValue();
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

                if (jsonStock.UserId < 1)
                {
                    return "";
                }

                return JsonConvert.SerializeObject(CommonFun.GetStockARTotalReport(jsonStock.UserId, jsonStock.Pguid, jsonStock.PTid, jsonStock.CYid, jsonStock.StatDate));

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

                if (jsonStock.CYid == 9)
                {
                    return "";
                }
                int SearchType = 25912;
                if (jsonStock.CTMType == "")
                {
                    jsonStock.CTMType = "25916";
                }
                else
                {
                    SearchType = 25916;
                }

                BLL.DownExe.DownLoadRelease blldeown = new BLL.DownExe.DownLoadRelease();

                return JsonConvert.SerializeObject(blldeown.GetStockLinearReport(jsonStock.UserId, jsonStock.Pguid, jsonStock.PTid, jsonStock.CYid, jsonStock.CTMType, jsonStock.DateTimeValue, jsonStock.PIntDValue, jsonStock.ToPosid, jsonStock.WIidN, SearchType));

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

                if (jsonStock.CYid == 9)
                {
                    return "";
                }

                BLL.DownExe.DownLoadRelease blldeown = new BLL.DownExe.DownLoadRelease();

                return JsonConvert.SerializeObject(blldeown.GetStockCargoReport(jsonStock.UserId, jsonStock.Pguid, jsonStock.CYid, jsonStock.PIntDValue, jsonStock.PTid));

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
                if (jsonStock.UserId != 1055)
                {
                    if (jsonStock.CYid == 9)
                    {
                        return "";
                    }
                }

                BLL.DownExe.DownLoadRelease blldeown = new BLL.DownExe.DownLoadRelease();

                return JsonConvert.SerializeObject(blldeown.GetStockAreaReport(jsonStock.UserId, jsonStock.Pguid, jsonStock.Brand, jsonStock.CYid, jsonStock.PIntDValue, jsonStock.MaterialFactory, jsonStock.MaterialGroup, jsonStock.PTid, jsonStock.CYid, jsonStock.Sample, jsonStock.ClassifyType, jsonStock.Unit));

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
            OMSLogClass.PublicAPIWriteLog(this, true, BelratorValue);
            try
            {
                JsonClass.GetXNStockReportRootObject jsonStock = (JsonClass.GetXNStockReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetXNStockReportRootObject));

                if (jsonStock.UserId < 1)
                {
                    return "";
                }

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

                return JsonConvert.SerializeObject(CommonFun.GetXNStockReport(jsonStock.UserId, jsonStock.PTid, jsonStock.CYid,
                    jsonStock.Base, jsonStock.Pguid, jsonStock.Brand, jsonStock.CTMType, jsonStock.DateTimeValue,
                    jsonStock.MaterialFactory, jsonStock.MaterialGroup, jsonStock.Sample, SearchType, jsonStock.Unit, jsonStock.ClassifyType));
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
                JsonClass.GetXNStockReportRootObject jsonStock = (JsonClass.GetXNStockReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetXNStockReportRootObject));

                if (jsonStock.UserId < 1)
                {
                    return "";
                }

                return JsonConvert.SerializeObject(CommonFun.GetXNStockAreaReport(jsonStock.Base, jsonStock.PTid,
                    jsonStock.Brand, jsonStock.CYid, jsonStock.DateTimeValue, jsonStock.MaterialFactory,
                    jsonStock.MaterialGroup, jsonStock.Pguid, jsonStock.Sample, jsonStock.UserId, jsonStock.Unit));

            }
            catch (Exception ex)
            {
                return "";
            }
        }
    }
}
