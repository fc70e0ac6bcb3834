#region check使用说明
//2.金航通--应付账款相关类
#endregion check使用说明
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using DBUtility;
using DBUtility.PhoneInterface;
using System.Data;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using BLL.Interface;
using static Model.GetAPARStrModel;
namespace BLL.CodeClass.PhoneClass
{
    /// <summary>
    /// Each public method deserializes the incoming JSON into the model type that shares its name,
    /// uses the model's FcompanyID to get a company-specific BasePhoneInterface from
    /// PhoneInterfaceManger, hands the model to that object, and wraps the result with
    /// CreateHttpResponseMessage.
    /// </summary>
    public class ZenmefenGetAPARStrClass:BaseInterfaceBLL
    {
        #region ZENMEFENGetAPARCheckReport
        /// <summary>
        /// 金航通--与供应商最近交易对账档
        /// </summary>
        public HttpResponseMessage ZENMEFENGetAPARCheckReport(dynamic jsonData)
        {
            // The code starts as success; the interface calls below take code and message by ref,
            // so they can overwrite both before the response is built.
            string code = Constant.STR_SUCCESS, message = "";
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // The dynamic payload is turned back into JSON text with ToString so Newtonsoft can
            // bind it to the typed model.
            ZENMEFENGetAPARCheckReport model = JsonConvert.DeserializeObject<ZENMEFENGetAPARCheckReport>(jsonData.ToString());
            // The interface object is resolved before the branch, so it is fetched even when the
            // first branch below makes no use of it.
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.FcompanyID);
            // When this check returns true, no query runs and the response carries zero values and
            // a null RsSource with the unchanged success code.
            if (BasePhoneInterfaceClassBLL.BasePhoneInterfaceClassBool(model.FcompanyID))
            {
                // Both branches fill the same four keys, so the response dictionary has the same
                // shape either way.
                dic.Add("ERPCID", 0);
                dic.Add("Ntotalofpage", 0);
                dic.Add("Ncurpage", 0);
                dic.Add("RsSource", null);
            }
            else
            {
                // These start empty and are filled by the query through ref, then copied into the
                // response dictionary.
                string FTranType = "";
                string FFID = "";


                DataTable dt = bpi.ZENMEFENGetAPARCheckReport(model, ref code, ref message, ref FTranType, ref FFID);
                // The page count is taken from the full row count before the next line replaces dt
                // with a single page; swapping the two lines would count only the rows of that
                // page.
                int Ntotalofpage = bpi.countPageNumber(dt.Rows.Count, model.FpageSize - 1);
                // Multiplication binds before subtraction, so FPage 2 with FpageSize 10 passes 2 *
                // 10 - 1 = 19 to getPageData.
                dt = bpi.getPageData(this, dt, model.FPage * model.FpageSize - 1);
                dic.Add("ERPCID", Ntotalofpage);
                dic.Add("Ntotalofpage", FFID);
                dic.Add("Ncurpage", FTranType);
                dic.Add("RsSource", dt);
            }
            // The final code and message come from the query when it ran, or stay at success when
            // it was skipped.
            return CreateHttpResponseMessage(code, message, dic);
        }
        #endregion ZENMEFENGetAPARCheckReport

        #region ZENMEFENGetAPARCheckBillHeadOfPTypeBill
        /// <summary>
        /// 金航通--应付对账汇总单 表头--物料发票类
        /// </summary>
        public HttpResponseMessage ZENMEFENGetAPARCheckBillHeadOfPTypeBill(dynamic jsonData)
        {
            string code = Constant.STR_SUCCESS, message = "";
            ZENMEFENGetAPARCheckBillHeadOfPTypeBill model = JsonConvert.DeserializeObject<ZENMEFENGetAPARCheckBillHeadOfPTypeBill>(jsonData.ToString());
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.FcompanyID);
            // The whole header dictionary is built by the version-specific implementation; this
            // method only routes the call and wraps the result.
            Dictionary<string, object> dic = bpi.ZENMEFENGetAPARCheckBillHeadOfPTypeBill(model, ref code, ref message);
            return CreateHttpResponseMessage(code, message, dic);
        }
        #endregion ZENMEFENGetAPARCheckBillHeadOfPTypeBill

        #region ZENMEFENGetAPARCheckBillBodyOfPTypeBill
        /// <summary>
        /// 金航通--应付对账汇总单 表身--物料发票类
        /// </summary>
        public HttpResponseMessage ZENMEFENGetAPARCheckBillBodyOfPTypeBill(dynamic jsonData)
        {
            string code = Constant.STR_SUCCESS, message = "";
            ZENMEFENGetAPARCheckBillBodyOfPTypeBill model = JsonConvert.DeserializeObject<ZENMEFENGetAPARCheckBillBodyOfPTypeBill>(jsonData.ToString());
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.FcompanyID);
            // The body rows go back as the DataTable itself rather than in a dictionary, unlike
            // the header call.
            System.Data.DataTable dt = bpi.ZENMEFENGetAPARCheckBillBodyOfPTypeBill(model, ref code, ref message);
            return CreateHttpResponseMessage(code, message, dt);
        }
        #endregion ZENMEFENGetAPARCheckBillBodyOfPTypeBill

        #region ZENMEFENGetAPARCheckBillDataOfATypeBill
        /// <summary>
        /// 金航通--应付对账汇总单 数据区--服务发票类
        /// </summary>
        public HttpResponseMessage ZENMEFENGetAPARCheckBillDataOfATypeBill(dynamic jsonData)
        {
            string code = Constant.STR_SUCCESS, message = "";
            ZENMEFENGetAPARCheckBillDataOfATypeBill model = JsonConvert.DeserializeObject<ZENMEFENGetAPARCheckBillDataOfATypeBill>(jsonData.ToString());
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.FcompanyID);
            Dictionary<string, object> dic = bpi.ZENMEFENGetAPARCheckBillDataOfATypeBill(model, ref code, ref message);
            return CreateHttpResponseMessage(code, message, dic);
        }
        #endregion ZENMEFENGetAPARCheckBillDataOfATypeBill

        #region KHTPTypeSerialTrace
        /// <summary>
        /// 金航通--生产用料流水账查询
        /// </summary>
        public HttpResponseMessage KHTPTypeSerialTrace(dynamic jsonData)
        {
            string code = Constant.STR_SUCCESS, message = "";
            KHTPTypeSerialTrace model = JsonConvert.DeserializeObject<KHTPTypeSerialTrace>(jsonData.ToString());
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.FcompanyID);
            DataTable dt = bpi.KHTPTypeSerialTrace(model, ref code, ref message);
            // The count is already an int, so Convert.ToInt32 leaves it unchanged; the branch only
            // separates an empty result from a non-empty one.
            if (Convert.ToInt32(dt.Rows.Count) > Constant.int_Zero)
            {
                // With rows present, the row count as a string and Constant.STR_OUT go to
                // TableJoin.AddColumn along with the table.
                return CreateHttpResponseMessage(code, message, TableJoin.AddColumn(9, dt, dt.Rows.Count.ToString(), Constant.STR_OUT));
            }
            else
            {
                // With no rows, the value from NUM_Sum over the table is passed to AddColumn
                // instead of the row count.
                return CreateHttpResponseMessage(code, message, TableJoin.AddColumn(9, dt, NUM_Sum(dt)));
            }
        }
        #endregion KHTPTypeSerialTrace
    }
}
