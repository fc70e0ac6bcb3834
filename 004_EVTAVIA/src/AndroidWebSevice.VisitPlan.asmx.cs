/*
 * Exposes ASMX web methods with JSON responses for saving customer communication records, looking
 * up an address from coordinates, echo and version tests, and visit-planning queries. Most methods
 * take one JSON string and deserialize it with Newtonsoft.Json into a request type. They then
 * decrypt the token and check it against its timestamp through MakingUpTokenVerification, and
 * decrypt each other field before use. The visit queries first point the static
 * DbHelperSQL.connectionString at the OMS connection string, then call Belrator_EmBaiCusPlann and
 * wrap its result with ValidateParameters.MyResultOMS.
 */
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
        /// 客户沟通记录
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "客户沟通记录")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public bool MyCustomerCommunicate(string BelratorValue)
        {
            // Deserializing happens before any check, so malformed JSON throws out of the method.
            // A JSON literal null yields a null object, and the field reads below then throw
            // NullReferenceException.
            JsonClass.MyCustomerCommunicateRootObject m = (JsonClass.MyCustomerCommunicateRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.MyCustomerCommunicateRootObject));

            #region 免验证
            // sh is also the return value: it starts false so a rejected token returns false. It
            // is set true for an exempt method, but the insert result below overwrites it either
            // way.
            bool sh = false;
            // The exemption is looked up by this literal method name, so it must be kept in step
            // with the name held in ValidateParameters.noValidateMethod.
            if (ValidateParameters.noValidateMethod.IndexOf("MyCustomerCommunicate") != -1)
            {
                sh = true;
            }
            else
            {
                //验证加密
                if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(m.ToKeynStr), m.TimeSpan))
                {
                    // A true result from TokenValidation is handled as a rejection, returning
                    // false before anything is saved; every other token check in this class uses
                    // the same sense.
                    return sh;
                }
            }
            #endregion

            // Each model field is filled from one decrypted request field, pairing them as
            // written: for example ClientID comes from StartTimeStr and Industry_Type from
            // ShopTypeCode.
            MyCustomerCommunicate model = new MyCustomerCommunicate();
            MyCustomerNetworkBLL bll = new MyCustomerNetworkBLL();
            model.ClientID = MakingUpTokenVerification.Decrypt(m.StartTimeStr);
            model.Industry_Type = MakingUpTokenVerification.Decrypt(m.ShopTypeCode);
            model.Communication_type = MakingUpTokenVerification.Decrypt(m.CommunityType);
            model.Communication_People = MakingUpTokenVerification.Decrypt(m.CommunityPerson);
            model.Communication_Content = MakingUpTokenVerification.Decrypt(m.CommunityContent);
            model.Communication_attitude = MakingUpTokenVerification.Decrypt(m.CommunityAttitude);
            model.Communication_Effect = MakingUpTokenVerification.Decrypt(m.CommunityEffect);
            // Convert.ToDateTime parses with the current culture. Text that cannot be parsed
            // throws FormatException, which is not caught here, while a null string gives
            // DateTime.MinValue.
            model.Next_visit = Convert.ToDateTime(MakingUpTokenVerification.Decrypt(m.NextEmBaiTime));
            // The decrypted Meid is passed beside the model. Any count above zero means success: a
            // result of 1 returns true and 0 returns false.
            sh = bll.MyCustomerCommunicateAdd(MakingUpTokenVerification.Decrypt(m.Meid), model) > 0 ? true : false;

            return sh;
        }

        /// <summary>
        /// 获取地址
        /// </summary>
        /// <param name="lng">经度</param>
        /// <param name="lat">纬度</param>
        /// <returns></returns>
        [WebMethod(Description = "测试--根据经纬度获取地址")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetAddress(string lng, string lat)
        {
            // The whole lookup sits in one try, so network, XML and missing-node errors all end in
            // the fixed message of the catch block.
            try
            {
                // Slots 1 to 5 are overwritten below and only slot 0 keeps its first value. The
                // concatenation gives the base, then "location=", latitude, a comma, longitude and
                // "&output=xml". For lat 31.2 and lng 121.4 the tail is
                // "location=31.2,121.4&output=xml". Latitude goes first even though the parameters
                // are declared lng, lat.
                string[] url = { "http://ditu.google.cn/maps/geo?output=xml&", "hl=zh-cn", "&ll=", "&sensor=false", "", "" };
                url[1] = "location=";
                url[2] = lat;  // 纬度坐标  
                url[3] = ",";
                url[4] = lng;   // 经度坐标  
                url[5] = "&output=xml";

                // lat and lng are inserted verbatim with no URL encoding, so they must already be
                // plain numeric text.
                string str = string.Concat(url);
                //创建一个HTTP请求  
                WebRequest WebRequest = System.Net.WebRequest.Create(str);

                //获取或设置请求的方法。  
                WebRequest.Method = "post";

                //获取或设置请求的内容类型。  
                WebRequest.ContentType = "application/x-www-form-urlencoded";

                //创建一个XML文档  
                XmlDocument xdoc = new XmlDocument();

                // A newly created XmlDocument has an empty InnerXml, so postData is an empty
                // string and the POST body is zero bytes.
                string postData = xdoc.InnerXml;

                //按照指定编码表Encoding将string型的postData转换为byte型  
                byte[] byteArray = Encoding.Default.GetBytes(postData);

                //请求流
                System.IO.Stream requestStream = WebRequest.GetRequestStream();
                //向Internet资源写数据
                requestStream.Write(byteArray, 0, byteArray.Length);
                // Closing the request stream finishes the body before GetResponse is called.
                requestStream.Close();

                //获取相应资源以查看响应
                WebResponse WebResponse = WebRequest.GetResponse();

                // The requestStream variable is reused to hold the response stream.
                requestStream = WebResponse.GetResponseStream();

                // The response is decoded as UTF-8 whatever the server declares. jsonString
                // actually holds the XML text that is loaded next.
                System.IO.StreamReader sr = new System.IO.StreamReader(requestStream, Encoding.GetEncoding("UTF-8"));
                string jsonString = sr.ReadToEnd();

                //创建一个XML文档  
                XmlDocument X = new XmlDocument();
                //从指定字符串加载XML文档。  
                X.LoadXml(jsonString);

                //选择单个元素  
                string aaa = X.SelectSingleNode("GeocoderSearchResponse/status").InnerText.ToString();
                // Only a status text of "0" counts as success. If the status node is missing,
                // SelectSingleNode returns null, InnerText throws, and the catch block answers.
                if (aaa == "0")
                {
                    //selectNodes()用来选择多个节点，然后对返回的结果进行循环。  
                    XmlNodeList xNodes = X.SelectNodes("GeocoderSearchResponse");
                    //从文档取出他下面的子节点数
                    if (xNodes.Count > 0)
                    {
                        // InnerText of the root node joins the text of all its descendants, so the
                        // result is every text value of the response run together, not one address
                        // field.
                        return xNodes.Item(0).InnerText.ToString();
                    }
                    // This is reached only when status is "0" but no root node matched.
                    return "数据为空";
                }
                // This is returned for any status other than "0".
                return "数据异常请反馈！";

            }
            catch (Exception ex)
            {


                // The exception details are dropped; callers only ever see this fixed text.
                return "获取地址服务时异常！";
            }
        }

        /// <summary>
        /// 测试接口，原样返回参数
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "测试")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string Echo(string aa)
        {
            // No deserialization or token check happens here: the raw argument is wrapped in the
            // standard OMS response with status "true".
            return ValidateParameters.ResultResponseOfOMS("true", aa, "");
        }




        /// <summary>
        /// 测试
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string TestVersion(string BelratorValue)
        {

            // Unlike the other methods, this one can be exempted by the content of the request
            // rather than by the method name.
            JsonClass.TestVersionOfETypeObject js = (JsonClass.TestVersionOfETypeObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.TestVersionOfETypeObject));

            #region 免验证
            // The decrypted versionStr is looked up in the exemption list, so a request whose
            // version string is listed skips the token check entirely.
            bool noValidate = ValidateParameters.noValidateMethod.IndexOf(MakingUpTokenVerification.Decrypt(js.versionStr)) != -1;
            #endregion

            //验证加密
            if (!noValidate && MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                // This path is reached only when the request is not exempt and TokenValidation
                // returns true.
                return ValidateParameters.ResultResponseOfOMS("false", "", "非法请求");
            }

            TestVersion TV = new TestVersion();
            // versionStr is decrypted a second time for the query. The list from TV.GetList is
            // passed as the fourth argument, and the status passed on this success path is
            // "false".
            return ValidateParameters.ResultResponseOfOMS("false", "", "", TV.GetList(MakingUpTokenVerification.Decrypt(js.versionStr)));
        }

        /// <summary>
        /// 拜访规划
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "拜访规划")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string VisitPlan(string BelratorValue)
        {
            // Nothing here is wrapped in try, so a deserialization or decryption failure
            // propagates to the web service framework.
            JsonClass.VisitPlanRootObject js = (JsonClass.VisitPlanRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.VisitPlanRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            // No database is touched: the decrypted fields are echoed back with the server's local
            // time in yyyy-MM-dd HH:mm:ss format. The argument order must match the positional
            // parameters of this MyResultOMS overload, so reordering a line changes the response
            // fields.
            return ValidateParameters.MyResultOMS("true", "",
                                                  System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                  MakingUpTokenVerification.Decrypt(js.EmpCode),
                                                  MakingUpTokenVerification.Decrypt(js.EmName),
                                                  MakingUpTokenVerification.Decrypt(js.ZhuBanEmpCode),
                                                  MakingUpTokenVerification.Decrypt(js.ShopNumber),
                                                  MakingUpTokenVerification.Decrypt(js.ShopName),
                                                  MakingUpTokenVerification.Decrypt(js.ShopType),
                                                  MakingUpTokenVerification.Decrypt(js.VisitMethod),
                                                  MakingUpTokenVerification.Decrypt(js.DiQu),
                                                  MakingUpTokenVerification.Decrypt(js.DiqName));

        }

        /// <summary>
        /// 读取已拜访，未拜访
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "读取已拜访，未拜访")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetEmpVisitData(string BelratorValue)
        {
            // GetVisitLV deserializes the same request type, so a field change in
            // GetEmpVisitDataRootObject affects both methods.
            JsonClass.GetEmpVisitDataRootObject js = (JsonClass.GetEmpVisitDataRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetEmpVisitDataRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            // This assigns a static field, so the value is shared by every request in the process.
            // It must happen before the BLL call so the query runs against the OMS database, and
            // it happens after the token check so rejected requests change nothing.
            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstantOMS.ConnectionStringOMS; //分公司地区权限
            try
            {
                // Nine decrypted strings are passed in this order, including the paging values
                // NowPage and RowsOfPage, all still as text.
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
                // The exception is discarded and the client gets the generic server error
                // response.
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
            // The request type is the same as in GetEmpVisitData, but NowPage and RowsOfPage are
            // not read here, so the rate covers the whole filtered range without paging.
            JsonClass.GetEmpVisitDataRootObject js = (JsonClass.GetEmpVisitDataRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.GetEmpVisitDataRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            // This is the same shared static assignment as in GetEmpVisitData, and it must precede
            // the BLL call below.
            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstantOMS.ConnectionStringOMS; //分公司地区权限
            try
            {
                // Seven decrypted strings are passed in this order to the rate query.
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
                // Any query or serialization failure ends in the generic server error response.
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
            // BaiFangRootObject is shared by the three visit-detail methods. This one and
            // VisitPlanData send the same four fields, while VisitPlanSaleReport adds YearMonth
            // and Week.
            JsonClass.BaiFangRootObject js = (JsonClass.BaiFangRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.BaiFangRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            // Setting the static OMS connection string has to come before the BLL is created and
            // queried.
            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstantOMS.ConnectionStringOMS; //分公司地区权限
            try
            {
                Belrator_EmBaiCusPlann BLL = new Belrator_EmBaiCusPlann();
                // The filter is the region and city string, shop number, and the visit start and
                // end values, all passed decrypted as text.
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
            // This uses the same request type as VisitPlanCusInfo, but two more of its fields are
            // read below.
            JsonClass.BaiFangRootObject js = (JsonClass.BaiFangRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.BaiFangRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            // This is the same shared static assignment as in the other visit queries.
            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstantOMS.ConnectionStringOMS; //分公司地区权限
            try
            {
                Belrator_EmBaiCusPlann BLL = new Belrator_EmBaiCusPlann();
                // YearMonth and Week are passed after the date range, narrowing the sales report
                // to a period.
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
                // Any query failure returns the generic server error response.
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
            // The four fields read here are the same as in VisitPlanCusInfo; only the BLL method
            // called differs.
            JsonClass.BaiFangRootObject js = (JsonClass.BaiFangRootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(JsonClass.BaiFangRootObject));

            //验证加密
            if (MakingUpTokenVerification.TokenValidation(MakingUpTokenVerification.Decrypt(js.Token), js.TimeSpan))
            {
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.MakingUpTokenError);
            }

            // This is the same shared static assignment, made before the BLL call.
            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstantOMS.ConnectionStringOMS; //分公司地区权限
            try
            {
                Belrator_EmBaiCusPlann BLL = new Belrator_EmBaiCusPlann();
                // The argument order is the same as in VisitPlanCusInfo: region and city, shop
                // number, visit start, visit end.
                return ValidateParameters.MyResultOMS(BLL.VisitPlanData(
                                                        MakingUpTokenVerification.Decrypt(js.QYAndCityStr),
                                                        MakingUpTokenVerification.Decrypt(js.ShopNumber),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangStart),
                                                        MakingUpTokenVerification.Decrypt(js.BaiFangEnd)
                                                        ));
            }
            catch (Exception ex)
            {
                // Exceptions from the query are turned into the generic server error response.
                return ValidateParameters.MyResultOMS("false", ErrorResponseJson.ServerError);
            }
        }

    }
}
