// The members of AndroidWebSevice.10.asmx.cs that call business methods which exist nowhere: apart, so that file can join the build.
using System;
using System.Linq;
using System.Web;
using System.Web.Services;

using BLL.Interface;
using BLL;

using Model;
using JsonClass = Model.JsonClass;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;


namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {

        /// <summary>
        /// 读取已拜访，未拜访
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "读取已拜访，未拜访")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetEmpVisitData(string BelratorValue)
        {
            JsonClass.GetEmpVisitDataRootObject js = (JsonClass.GetEmpVisitDataRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetEmpVisitDataRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstantOMS.ConnectionStringOMS; //分公司地区权限
            try
            {
                Belrator_EmBaiCusPlann BLL = new Belrator_EmBaiCusPlann();
                return ValidateParameters.MyResultOMS(BLL.GetEmpVisitData(
                                                        MakingUpTokenVerification.Decrypt(js.EmpCode),
                                                        MakingUpTokenVerification.Decrypt(js.ConditionStr),
                                                        MakingUpTokenVerification.Decrypt(js.QYAndCityStr),
                                                        MakingUpTokenVerification.Decrypt(js.NowPage),
                                                        MakingUpTokenVerification.Decrypt(js.RowsOfPage),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangStart),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangEnd),
                                                        MakingUpTokenVerification.Decrypt(js.VisitMethod),
                                                        MakingUpTokenVerification.Decrypt(js.EmpJiInName)
                                                        ));
            }
            catch (Exception ex)
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.ServerError);
            }
        }

        /// <summary>
        /// 拜访率
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "拜访率")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetVisitLV(string BelratorValue)
        {
            JsonClass.GetEmpVisitDataRootObject js = (JsonClass.GetEmpVisitDataRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetEmpVisitDataRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstantOMS.ConnectionStringOMS; //分公司地区权限
            try
            {
                Belrator_EmBaiCusPlann BLL = new Belrator_EmBaiCusPlann();
                return ValidateParameters.MyResultOMS(BLL.GetVisitLV(
                                                        MakingUpTokenVerification.Decrypt(js.EmpCode),
                                                        MakingUpTokenVerification.Decrypt(js.ConditionStr),
                                                        MakingUpTokenVerification.Decrypt(js.QYAndCityStr),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangStart),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangEnd),
                                                        MakingUpTokenVerification.Decrypt(js.VisitMethod),
                                                        MakingUpTokenVerification.Decrypt(js.EmpJiInName)
                                                        ));
            }
            catch (Exception ex)
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.ServerError);
            }
        }

        /// <summary>
        /// 拜访详情---基本信息
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "拜访详情---基本信息")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string VisitPlanCusInfo(string BelratorValue)
        {
            JsonClass.BaiFangRootObject js = (JsonClass.BaiFangRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.BaiFangRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstantOMS.ConnectionStringOMS; //分公司地区权限
            try
            {
                Belrator_EmBaiCusPlann BLL = new Belrator_EmBaiCusPlann();
                return ValidateParameters.MyResultOMS(BLL.VisitPlanCusInfo(
                                                        MakingUpTokenVerification.Decrypt(js.QYAndCityStr),
                                                        MakingUpTokenVerification.Decrypt(js.ShopNumber),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangStart),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangEnd)
                                                        ));
            }
            catch (Exception ex)
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.ServerError);
            }
        }

        /// <summary>
        /// 拜访详情---业务动态
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "拜访详情---业务动态")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string VisitPlanSaleReport(string BelratorValue)
        {
            JsonClass.BaiFangRootObject js = (JsonClass.BaiFangRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.BaiFangRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstantOMS.ConnectionStringOMS; //分公司地区权限
            try
            {
                Belrator_EmBaiCusPlann BLL = new Belrator_EmBaiCusPlann();
                return ValidateParameters.MyResultOMS(BLL.VisitPlanSaleReport(
                                                        MakingUpTokenVerification.Decrypt(js.QYAndCityStr),
                                                        MakingUpTokenVerification.Decrypt(js.ShopNumber),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangStart),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangEnd),
                                                        MakingUpTokenVerification.Decrypt(js.YearMonth),
                                                        MakingUpTokenVerification.Decrypt(js.Week)
                                                        ));
            }
            catch (Exception ex)
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.ServerError);
            }
        }

        /// <summary>
        /// 拜访详情---拜访计划数据
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "拜访详情---拜访计划数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string VisitPlanData(string BelratorValue)
        {
            JsonClass.BaiFangRootObject js = (JsonClass.BaiFangRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.BaiFangRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstantOMS.ConnectionStringOMS; //分公司地区权限
            try
            {
                Belrator_EmBaiCusPlann BLL = new Belrator_EmBaiCusPlann();
                return ValidateParameters.MyResultOMS(BLL.VisitPlanData(
                                                        MakingUpTokenVerification.Decrypt(js.QYAndCityStr),
                                                        MakingUpTokenVerification.Decrypt(js.ShopNumber),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangStart),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangEnd)
                                                        ));
            }
            catch (Exception ex)
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.ServerError);
            }
        }
    }
}
