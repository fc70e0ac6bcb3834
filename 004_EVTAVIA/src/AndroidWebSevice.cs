/*
 * Exposes report queries as ASMX web methods that answer in JSON. Each method takes one JSON
 * string and deserializes it with Json.NET into a request model for its report. Most methods then
 * compare a query field with localized resource texts, which can end the call early with a bare
 * empty string. Otherwise the method passes the model, or some of its fields, to a newly created
 * report class and wraps the result with JsonRetRoot.OK. Three sales reports first call
 * WebServiceCheckCurrentRightForJson with a form-right enum value, and no instance state is kept
 * between calls.
 */
using BLL.Interface;
using DBUtility;
using Maticsoft.DBUtility;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using System;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;

namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// Visit-count report for a date range, department and employee; the only method here that
        /// can pass the calling user's id to its report.
        /// </summary>
        [WebMethod(Description = "统计拜访数")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string BaiFangCount(string BelratorValue)
        {
            // If the text deserializes to null, or has no Data object, reading model.Key or
            // model.Data below throws instead of returning a JSON error.
            BaiFangCountRootObject model = JsonConvert.DeserializeObject<BaiFangCountRootObject>(BelratorValue);

            // The login user id from GetLoginUserId is sent only when Key is non-empty and has
            // exactly this length. Any other key, including a null one, leads to the else branch.
            if (!string.IsNullOrEmpty(model.Key)&&model.Key.Length == 57925)
            {
                return JsonRetRoot.OK(new GetReportData().BaiFangCount(model.Data.DateBegin, model.Data.DateEnd,
                    model.Data.DepartmentName, model.Data.EmployeeName, this.GetLoginUserId()));
            }
            else
            {
                // Same call and arguments as above, except that an empty string takes the place of
                // the user id.
                return JsonRetRoot.OK(new GetReportData().BaiFangCount(model.Data.DateBegin, model.Data.DateEnd,
                    model.Data.DepartmentName, model.Data.EmployeeName, ""));
            }
           
        }

        [WebMethod(Description = "应收应付报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeAPTotalReport(string BelratorValue)
        {
            // Only QueryDepartment is inspected before the whole model goes to the stock report
            // class.
            GetBTypeAPTotalReportRootObject model = JsonConvert.DeserializeObject<GetBTypeAPTotalReportRootObject>(BelratorValue);
            // A match on the first resource string does nothing and falls through to the report.
            // Only a match on the second returns early, and that return is a plain empty string
            // rather than a JsonRetRoot envelope, so callers must handle both shapes.
            if (string.Equals(model.Data.QueryDepartment, Resources.language.jinwang61360))
            {

            }
            else
            {
                if (string.Equals(model.Data.QueryDepartment, Resources.language.jinwang61361))
                {

                    return "";
                }
            }


            // The whole model is passed, not single fields, so any filtering by department or date
            // happens inside GetBTypeAPTotalReport.
            return JsonRetRoot.OK(new BLL.Interface.GetStockReport().GetBTypeAPTotalReport(model));
        }


        [WebMethod(Description = "应收应付报线性表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeAPTotalLinearReport(string BelratorValue)
        {
            // Same pattern as GetBTypeAPTotalReport, but the early-exit test reads QueryAP instead
            // of QueryDepartment.
            GetBTypeAPTotalLinearReportRootObject model = JsonConvert.DeserializeObject<GetBTypeAPTotalLinearReportRootObject>(BelratorValue);
            if (string.Equals(model.Data.QueryAP, Resources.language.a31b37c95PayableReport))
            {

            }
            else
            {
                // Only this second resource string ends the call with an empty string; a match on
                // the first one, or on neither, reaches the linear report.
                if (string.Equals(model.Data.QueryAP, Resources.language.cglrcffh96781))
                {

                    return "";
                }
            }


            return JsonRetRoot.OK(new BLL.Interface.GetStockReport().GetBTypeAPTotalLinerReport(model));

        }



        [WebMethod(Description = "应收明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetReceivableListReport(string BelratorValue)
        {
            GetReceivableListReportRootObject model = JsonConvert.DeserializeObject<GetReceivableListReportRootObject>(BelratorValue);
            // A match on the first resource string falls through to the report; only the second
            // one returns the bare empty string.
            if (string.Equals(model.Data.QueryDepartment, Resources.language.xszqkReceivableReport))
            {
            }
            else
            {
                if (string.Equals(model.Data.QueryDepartment, Resources.language.cglrcffh96780))
                {

                    return "";
                }
            }


            return JsonRetRoot.OK(new BLL.Interface.GetStockReport().GetReceivableList(model));

        }

        [WebMethod(Description = "应付明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPayableListReport(string BelratorValue)
        {
            // Reuses the receivable request type and the same two resource comparisons as
            // GetReceivableListReport, so both endpoints accept identical JSON. Only the final
            // report method differs.
            GetReceivableListReportRootObject model = JsonConvert.DeserializeObject<GetReceivableListReportRootObject>(BelratorValue);
            if (string.Equals(model.Data.QueryDepartment, Resources.language.xszqkReceivableReport))
            {
            }
            else
            {
                if (string.Equals(model.Data.QueryDepartment, Resources.language.cglrcffh96780))
                {

                    return "";
                }
            }


            // The model goes to GetPayableListReport, where the receivable endpoint calls
            // GetReceivableList with the same input.
            return JsonRetRoot.OK(new BLL.Interface.GetStockReport().GetPayableListReport(model));

        }

        [WebMethod(Description = "现金银行余额报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetATypeTotalReport(string BelratorValue)
        {
            GetATypeTotalReportRootObject model = JsonConvert.DeserializeObject<GetATypeTotalReportRootObject>(BelratorValue);
            if (string.Equals(model.Data.QueryDepartment, Resources.language.jinwang61360))
            {
                if (string.Equals(model.Data.QueryDepartment, Resources.language.fkhzBalanceReport))
                {

                    return "";
                }

            }

            // string.Equals with "" replaces only an exact empty string with the default name from
            // resources. A null Da_Type_Name is passed on unchanged.
            if (string.Equals(model.Data.Da_Type_Name, ""))
            {
                model.Data.Da_Type_Name = Resources.language.jinwang61411;

            }
            // The same report class serves this summary through GetList and the detail endpoint
            // below through GetDetailList.
            BLL.Interface.GetATypeTotalReport byATypeTotalReport = new BLL.Interface.GetATypeTotalReport();
            return JsonRetRoot.OK(byATypeTotalReport.GetList(model));

        }
        [WebMethod(Description = "银行帐户明细帐功能")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetATypeDetailTotalReport(string BelratorValue)
        {
            GetATypeTotalDetailReportRootObject model = JsonConvert.DeserializeObject<GetATypeTotalDetailReportRootObject>(BelratorValue);
            // Here a single match on QueryDepartment is enough to return the bare empty string,
            // with no outer test around it.
            if (string.Equals(model.Data.QueryDepartment, Resources.language.fkhzBalanceReport))
            {

                return "";
            }
            else
            {
                // Same defaulting rule as in GetATypeTotalReport: only "" is replaced, null is
                // left as is.
                if (string.Equals(model.Data.Da_Type_Name, ""))
                {
                    model.Data.Da_Type_Name = Resources.language.jinwang61411;

                }
                BLL.Interface.GetATypeTotalReport byATypeTotalReport = new BLL.Interface.GetATypeTotalReport();
                return JsonRetRoot.OK(byATypeTotalReport.GetDetailList(model));
            }
        }

        [WebMethod(Description = "商品销售统计表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeSaleReport(string BelratorValue)
        {
            // Unlike the customer, employee and department sales reports after it, this method
            // makes no right check before building the report.
            GetPTypeSaleReportRootObject model = JsonConvert.DeserializeObject<GetPTypeSaleReportRootObject>(BelratorValue);
            if (string.Equals(model.Data.QueryInput, Resources.language.jinwang61360))
            {
                if (string.Equals(model.Data.QueryInput, Resources.language.spxszbb))
                {

                    return "";
                }

            }


            GetSaleReport getSaleReportdata = new GetSaleReport();
            return JsonRetRoot.OK(getSaleReportdata.GetPTypeSaleReport(model));

        }

        [WebMethod(Description = "客户销售统计表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeSaleReport(string BelratorValue)
        {
            // The right check runs before the body is parsed and uses this report's form-right
            // value. The employee and department reports each pass their own enum value.
            WebServiceCheckCurrentRightForJson(this, (int)EnumFormRightType.KHXSTJB);


            // The customer report reads the product-sale request type, so both endpoints accept
            // the same JSON shape.
            GetPTypeSaleReportRootObject model = JsonConvert.DeserializeObject<GetPTypeSaleReportRootObject>(BelratorValue);
            if (string.Equals(model.Data.QueryInput, Resources.language.jinwang61360))
            {
                if (string.Equals(model.Data.QueryInput, Resources.language.spxszbb))
                {

                    return "";
                }

            }


            // A fresh GetSaleReport is created per call; only the method called on it differs
            // among the four sales endpoints.
            GetSaleReport getSaleReportdata = new GetSaleReport();
            return JsonRetRoot.OK(getSaleReportdata.GetBTypeSaleReport(model));

        }
        [WebMethod(Description = "职员销售统计表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetEmployeeSaleReport(string BelratorValue)
        {
            WebServiceCheckCurrentRightForJson(this, (int)EnumFormRightType.ZYXSTJB);


            // The employee report is the only one of these sales endpoints with its own request
            // type.
            GetEmployeeSaleReportRootObject model = JsonConvert.DeserializeObject<GetEmployeeSaleReportRootObject>(BelratorValue);
            if (string.Equals(model.Data.QueryInput, Resources.language.jinwang61360))
            {
                if (string.Equals(model.Data.QueryInput, Resources.language.spxszbb))
                {

                    return "";
                }

            }


            GetSaleReport getSaleReportdata = new GetSaleReport();
            return JsonRetRoot.OK(getSaleReportdata.GetEmployeeSaleReport(model));

        }

        [WebMethod(Description = "部门销售统计表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDTypeSaleReport(string BelratorValue)
        {
            WebServiceCheckCurrentRightForJson(this, (int)EnumFormRightType.BMXSTJB);


            // The department report also reuses the product-sale request type.
            GetPTypeSaleReportRootObject model = JsonConvert.DeserializeObject<GetPTypeSaleReportRootObject>(BelratorValue);
            if (string.Equals(model.Data.QueryInput, Resources.language.jinwang61360))
            {
                if (string.Equals(model.Data.QueryInput, Resources.language.spxszbb))
                {

                    return "";
                }

            }


            GetSaleReport getSaleReportdata = new GetSaleReport();
            return JsonRetRoot.OK(getSaleReportdata.GetDTypeSaleReport(model));


        }
        [WebMethod(Description = "销售明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSaleDetailReport(string BelratorValue)
        {

            // No right check is made here, and the model is not passed as a whole.
            GetSaleDetailReportRootObject model = JsonConvert.DeserializeObject<GetSaleDetailReportRootObject>(BelratorValue);
            if (string.Equals(model.Data.QueryInput, Resources.language.jinwang61360))
            {
                if (string.Equals(model.Data.QueryInput, Resources.language.spxszbb))
                {

                    return "";
                }

            }


            IGetSaleReport getSaleReportdata = new GetSaleReport();
            // Only the date range, department name and employee name reach the report. Every other
            // field of the request, including QueryInput, is dropped after the early-exit test.
            return JsonRetRoot.OK(getSaleReportdata.GetSaleDetailReport(model.Data.DateBegin, model.Data.DateEnd, model.Data.DepartmentName, model.Data.EmployeeName));

        }

        [WebMethod(Description = "商品历销数据接口（调整）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeHistorySaleReport(string BelratorValue)
        {

            // History requests use their own model type, but the same QueryInput resource
            // comparisons as the sales reports above.
            GetPTypeHistorySaleReportObject model = JsonConvert.DeserializeObject<GetPTypeHistorySaleReportObject>(BelratorValue);
            if (string.Equals(model.Data.QueryInput, Resources.language.jinwang61360))
            {
                if (string.Equals(model.Data.QueryInput, Resources.language.spxszbb))
                {

                    return "";
                }

            }


            // This report is served by the GetSaleDetailReport class through GetlxList, not by
            // GetSaleReport like the other sales endpoints.
            BLL.Interface.GetSaleDetailReport getSaleReportdata = new BLL.Interface.GetSaleDetailReport();
            return JsonRetRoot.OK(getSaleReportdata.GetlxList(model));

        }
    }
}
