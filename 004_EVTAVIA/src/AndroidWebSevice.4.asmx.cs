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
                if (jsonStock.UserId != 1055)
                {
                    if (jsonStock.CYid == 9)
                    {
                        return "";
                    }
                }

                BLL.Interface.GetStockReport blldeown = new BLL.Interface.GetStockReport();

                return JsonConvert.SerializeObject(blldeown.GetList(jsonStock));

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
                if (jsonStock.UserId != 1055)
                {
                    if (jsonStock.CYid == 9)
                    {
                        return "";
                    }
                }

                BLL.Interface.GetStockReport blldeown = new BLL.Interface.GetStockReport();

                return JsonConvert.SerializeObject(blldeown.GetStockDetailReport(jsonStock));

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
                if (jsonStock.UserId < 1)
                {
                    return "";
                }

                if (jsonStock.CTid == 9)
                {
                    return JsonConvert.SerializeObject(new BLL.Interface.GetStockReport().GetPTypeStockQty(jsonStock));
                }

                return JsonConvert.SerializeObject(new BLL.Interface.GetStockReport().GetPTypeStockQty(jsonStock));

            }
            catch (Exception ex)
            {
                return "";
            }
        }

    }

}
