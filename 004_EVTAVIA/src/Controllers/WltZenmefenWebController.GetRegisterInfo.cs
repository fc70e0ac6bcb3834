/*
 * Serves account registration data as JSON and pushes the current organization's customer details
 * to a remote registration service. GetRegisterInfo and GetLoginData query data and wrap it as
 * JSON with result and msg fields. SaveBelratorZTInfo turns the current Sys_Org row into a request
 * that GetPostData sends as an HTTP GET. UpdateLocalZENMEFENRegisterInfo runs a registration
 * stored procedure only when a non-deleted organization's code ends with the given code. All of
 * them depend on class state set elsewhere: UserOid, OrgOid, UserName, DBName and address.
 */
using BLL;
using DBUtility;
using Model;
using Newtonsoft.Json;
using NPOI.SS.Formula.Functions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using WlgjCommon;
using static EVTAVIA.Controllers.WltZenmefenWebController;

namespace EVTAVIA.Controllers
{
    public partial class WltZenmefenWebController : BaseController
    {
        /// <summary>
        /// 注册信息
        /// </summary>
        /// <returns></returns>
        public string GetRegisterInfo()
        {
            // UserOid is formatted straight into the SQL text, so the query returns the single
            // current user row, or none if the id does not exist.
            string sqlStr = string.Format("select * from Sys_User where ID={0}", UserOid);

            DataTable dt = DALHelper.Query(sqlStr).Tables[0];

            foreach (DataRow item in dt.Rows)
            {
                // Each row's IsExist and IsAllExist values are turned into text with "[suffix]"
                // appended before the table is serialized, so clients receive the marked strings
                // rather than the stored values.
                item["IsExist"] = item["IsExist"].ToString() + "[suffix]";
                item["IsAllExist"] = item["IsAllExist"].ToString() + "[suffix]";
            }

            return JsonConvert.SerializeObject(new { result = ResultCode.Success, msg = "", dt });
        }

        public string GetLoginData(string searchUserName, int page, int pageSize)
        {
            // The code starts as Success and the catch block does not change it, so a failed query
            // still reports Success, with the exception message in msg.
            int code = ResultCode.Success;
            string msg = "";
            DataTable dt = new DataTable();
            int totalCount = 0;
            try
            {
                // totalCount is passed by ref, so the callee can set the overall row count for
                // paging while dt holds only the requested page.
                dt = getWEBEditionName().GetLoginData(searchUserName, page, pageSize, ref totalCount, DBName);
                code = ResultCode.Success;
            }
            catch (Exception ex)
            {
                // On failure dt stays an empty table and totalCount stays 0.
                msg = ex.Message;
            }

            return JsonConvert.SerializeObject(new { result = code, msg, dt, totalCount });
        }

        /// <summary>
        /// 客户添加到国通用客户帐套
        /// </summary>
        /// <param name="CodeNumber"></param>
        /// <returns></returns>
        public string SaveBelratorZTInfo(string CodeNumber)
        {
            string Method = "";
            string ReqData = "";

            try
            {
                string sqlStr = string.Format("select * from Sys_Org where ID={0}", OrgOid);

                DataTable dt = DALHelper.Query(sqlStr).Tables[0];

                WeChatPCZTModel _softRegModel = new WeChatPCZTModel();

                // idkey is set even when no organization row is found, but in that case the model
                // is never sent.
                _softRegModel.idkey = "LINKUID";
                if (dt.Rows.Count > 0)
                {
                    _softRegModel.entryCode = CodeNumber;//云ERP账户
                    _softRegModel.nameFull = dt.Rows[0]["Name"].ToString();
                    _softRegModel.nameAbbr = dt.Rows[0]["belongerno"].ToString();
                    _softRegModel.address = dt.Rows[0]["Address"].ToString();
                    _softRegModel.tel = dt.Rows[0]["Tel"].ToString();
                    _softRegModel.fax = dt.Rows[0]["Fax"].ToString();
                    _softRegModel.isresale = "0";
                }

                // The request is sent only when the OrgOid lookup found a row; the nameAbbr field
                // is filled from the belongerno column.
                if (dt.Rows.Count > 0)
                {
                    Method = "SaveBelratorZTInfo";
                    ReqData = JsonConvert.SerializeObject(_softRegModel);

                    // The parsed reply is not checked, and any network or JSON error goes to the
                    // catch below.
                    var prodata = GetPostData(Method, ReqData);

                }
                // Success, failure and a missing organization all return an empty string.
                return "";
            }
            catch (Exception ex)
            {
                return "";
            }

        }

        /// <summary>
        /// 更新本地客户资料注册信息
        /// </summary>
        /// <param name="CodeNumber"></param>
        /// <param name="SubNumber"></param>
        /// <param name="DesCode"></param>
        /// <param name="Company"></param>
        /// <param name="ProName"></param>
        /// <param name="CityName"></param>
        /// <param name="Person"></param>
        /// <param name="Mobile"></param>
        /// <param name="PayType"></param>
        /// <param name="RegTypeID"></param>
        /// <param name="EditionCode"></param>
        /// <param name="GraspEdition"></param>
        /// <returns></returns>
        public bool UpdateLocalZENMEFENRegisterInfo(string CodeNumber, string SubNumber, string DesCode, string Company, string ProName, string CityName, string Person, string Mobile, string PayType, string RegTypeID, string EditionCode, string GraspEdition)
        {
            // LIKE '%{0}' makes this a suffix match on either code column, and single quotes are
            // doubled, so O'B becomes O''B. A null CodeNumber becomes an empty string, and the
            // pattern '%' then matches any non-deleted organization with a non-null code.
            string sqlStr = string.Format("select ID from Sys_Org where IsDeleted=0 AND (EasyCode LIKE '%{0}' OR FullCode LIKE '%{0}')", (CodeNumber ?? "").Replace("'", "''"));
            DataTable dt = DALHelper.Query(sqlStr).Tables[0];

            SqlParameter[] para = new SqlParameter[15];
            para[0] = new SqlParameter("@CodeNumber", SqlDbType.VarChar) { Value = CodeNumber };
            para[1] = new SqlParameter("@SubNumber", SqlDbType.VarChar) { Value = SubNumber };
            para[2] = new SqlParameter("@DesCode", SqlDbType.VarChar) { Value = DesCode };
            para[3] = new SqlParameter("@Company", SqlDbType.VarChar) { Value = Company };
            para[4] = new SqlParameter("@ProName", SqlDbType.VarChar) { Value = ProName };
            para[5] = new SqlParameter("@CityName", SqlDbType.VarChar) { Value = CityName };
            para[6] = new SqlParameter("@Person", SqlDbType.VarChar) { Value = Person };
            para[7] = new SqlParameter("@Mobile", SqlDbType.VarChar) { Value = Mobile };
            para[8] = new SqlParameter("@PayType", SqlDbType.VarChar) { Value = PayType };
            para[9] = new SqlParameter("@RegTypeID", SqlDbType.VarChar) { Value = RegTypeID };
            para[10] = new SqlParameter("@EditionCode", SqlDbType.VarChar) { Value = EditionCode };
            para[11] = new SqlParameter("@GraspEdition", SqlDbType.VarChar) { Value = GraspEdition };
            // UserName is the only value taken from the controller rather than from the arguments.
            para[12] = new SqlParameter("@AuthHelpcName", SqlDbType.VarChar) { Value = UserName };

            // The organization lookup only decides whether the procedure runs; no ID from it is
            // passed to the procedure, and the procedure's return value is ignored.
            if (dt.Rows.Count > 0)
            {
                var clientNum = DALHelper.ExecProc("usp_sys_UpdateWLCustomerRegisterInfo", para);//这个存储过程只增加未存在的
            }
            else
            {
                return false;
            }
            return true;
        }

        public ResultCode GetPostData(string Method, string ReqData)
        {
            ResModel resModel = new ResModel();
            resModel.Method = Method;
            resModel.ReqData = ReqData;
            // The method name and payload are wrapped in one JSON object and URL-encoded, so it
            // can travel as a single query-string value.
            string param = HttpUtility.UrlEncode(JsonConvert.SerializeObject(resModel));
            // The request goes to address with everything in the param query parameter, for
            // example address?param=%7B%22Method%22... .
            string url = address + "?param=" + param;
            string response;
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                // The WebClient is disposed after the response is read as UTF-8, and any HTTP or
                // network error is passed on to the caller.
                response = client.DownloadString(url);
            }
            // The response text must be JSON that matches ResultCode, or deserialization throws.
            ResultCode result = JsonConvert.DeserializeObject<ResultCode>(response);
            return result;
        }
    }
}
