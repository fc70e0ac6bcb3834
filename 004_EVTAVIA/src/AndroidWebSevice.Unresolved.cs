// The members of AndroidWebSevice.cs that call business methods which exist nowhere: apart, so that file can join the build.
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
        [WebMethod(Description = "统计拜访数")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string BaiFangCount(string BelratorValue)
        {
            BaiFangCountRootObject model = JsonConvert.DeserializeObject<BaiFangCountRootObject>(BelratorValue);

            if (!string.IsNullOrEmpty(model.Key)&&model.Key.Length == 57925)
            {
                return JsonRetRoot.OK(new GetReportData().BaiFangCount(model.Data.DateBegin, model.Data.DateEnd,
                    model.Data.DepartmentName, model.Data.EmployeeName, this.GetLoginUserId()));
            }
            else
            {
                return JsonRetRoot.OK(new GetReportData().BaiFangCount(model.Data.DateBegin, model.Data.DateEnd,
                    model.Data.DepartmentName, model.Data.EmployeeName, ""));
            }
           
        }

        [WebMethod(Description = "销售明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSaleDetailReport(string BelratorValue)
        {

            GetSaleDetailReportRootObject model = JsonConvert.DeserializeObject<GetSaleDetailReportRootObject>(BelratorValue);
            if (string.Equals(model.Data.QueryInput, Resources.language.jinwang61360))
            {
                if (string.Equals(model.Data.QueryInput, Resources.language.spxszbb))
                {

                    return "";
                }

            }


            IGetSaleReport getSaleReportdata = new GetSaleReport();
            return JsonRetRoot.OK(getSaleReportdata.GetSaleDetailReport(model.Data.DateBegin, model.Data.DateEnd, model.Data.DepartmentName, model.Data.EmployeeName));

        }
    }
}
