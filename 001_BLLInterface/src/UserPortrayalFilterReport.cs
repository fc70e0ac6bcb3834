/*
 * Moves user portrayal data between a local SQL Server database and a remote web service. The
 * upload methods run stored procedures that fill local tables, and the object overload either does
 * that directly or, for non-zero module IDs, checks module rights and reports module usage
 * instead. Submission reads the XT_UserPortrayalTemp table ten rows at a time, posts each batch as
 * JSON over HTTP, and deletes the batch only after the service confirms it. Database calls take
 * the database name, so each call opens its own DbHelperSQL.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Model.JsonClass;
using DBUtility;
using System.Data;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using BLL.Common.SyncData.RuleEngine;
using static Model.Web_Query;

namespace BLL.Interface
{
    /// <summary>
    /// 用户画像过滤——社区子应用调用
    /// </summary>
    public static class UserPortrayalFilterReport
    {
        #region 用户
        #region 上传
        /// <summary>
        /// 上传用户画像结果表
        /// </summary>
        /// <param name="m">上传参数（数据库名、功能ID）</param>
        public static void UploadUserPortrayal(UploadUserPortrayalObject m)
        {
            // Module ID "0" runs the local upload. Any other value skips the local upload: it
            // verifies module rights and, only when they pass, reports module usage.
            if (m.ModuleID == "0")
            {
                UploadUserPortrayal(m.DBName, m.ModuleID);
            }
            else//功能使用权限处理
            {
                string  ReturnValue = string.Empty;
                ReturnValue = RuleVerificationBLL.ModuleUserRightVerification(m.DBName);
                // The check passes only when the length of the returned string equals the integer
                // value of verificationRightCallBackValue.effective.
                if (ReturnValue.Length == (int)verificationRightCallBackValue.effective)//有效
                {
                    RuleVerificationBLL.SubmitModuleUseData(m.DBName, m.ModuleID);
                }
            }
        }

        /// <summary>
        /// 上传用户画像结果表
        /// </summary>
        /// <param name="DBName">数据库名</param>
        /// <param name="ModuleID">功能ID（XT_Module表）,0为全局画像，非0为购物车客户端画像</param>
        public static void UploadUserPortrayal(string DBName, string ModuleID)
        {
            #region 自动处理数据格式
            // SELECT INTO with WHERE ID IS NULL copies no rows, so it only creates an empty table
            // with the filter table's columns. The procedure then receives the module ID as a
            // quoted literal, with null sent as '' and each single quote doubled.
            string TempSql = @"
SELECT * INTO XT_UserPortrayalTempFilter FROM XT_UserPortrayalFilter WHERE ID IS NULL;
exec p_UploadUserPortrayal '" + (ModuleID ?? string.Empty).Replace("'", "''") + "'";
            #endregion

            // Both statements go to the server as one batch against the named database.
            new DbHelperSQL(DBName).ExecuteSql(TempSql);
        }

        /// <summary>
        /// 上传用户画像明细表
        /// </summary>
        /// <param name="DBName">数据库名</param>
        /// <param name="ModuleID">功能ID（XT_Module表）,0为全局画像，非0为购物车客户端画像</param>
        public static void UploadUserPortrayalDetail(string DBName, string ModuleID)
        {
            #region 自动处理数据格式
            // Same pattern as the result table: create an empty detail temp table, then run the
            // detail procedure with the escaped module ID.
            string TempSql = @"
SELECT * INTO XT_UserPortrayalDetailTempFilter FROM XT_UserPortrayalDetailFilter WHERE ID IS NULL;
exec p_UploadUserPortrayalDetail '" + (ModuleID ?? string.Empty).Replace("'", "''") + "'";
            #endregion

            new DbHelperSQL(DBName).ExecuteSql(TempSql);
        }
        #endregion

        #region 提交
        /// <summary>
        /// 提交社区用户画像
        /// </summary>
        /// <param name="DBName">数据库名</param>
        /// <param name="ZtCode"></param>
        public static void SubmitUserPortrayal(string DBName, string ZtCode)
        {
            // The code number is read once and reused for every batch in the loop.
            DataSet ds = new DataSet();
            string CodeNumber = GetCodeNumber(DBName);

            bool IsExecute = true;
            bool ExecSuccess = true;
            while (IsExecute)
            {
                ds = GetUserPortrayal(DBName);

                // The first result row always has Ex_RowsState 1, so the loop goes on while rows
                // remain. For example, 25 rows are sent as batches of 10, 10 and 5, and the count
                // of 0 on the next pass ends the loop.
                IsExecute = Convert.ToInt32(ds.Tables[0].Rows[0]["Ex_RowsState"]) == 1 && Convert.ToInt32(ds.Tables[0].Rows[0]["Ex_AffectRows"]) > 0;

                if (Convert.ToInt32(ds.Tables[0].Rows[0]["Ex_RowsState"]) == 1)
                {
                    // Table 1 holds the batch of up to ten rows that is posted.
                    ExecSuccess = SubmitUserPortrayal(ds.Tables[1], CodeNumber, ZtCode);

                    if (ExecSuccess)
                    {
                        // Rows are deleted only after the service accepts them, so a failed batch
                        // stays in the table.
                        GetDelUserPortrayal(DBName);
                    }

                    // A rejected batch stops the loop, even if rows remain.
                    IsExecute = IsExecute && ExecSuccess ? true : false;
                }
            }
        }

        /// <summary>
        /// 提交用户画像
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="CodeNumber"></param>
        /// <param name="ZtCode"></param>
        /// <returns></returns>
        private static bool SubmitUserPortrayal(DataTable dt, string CodeNumber, string ZtCode)
        {
            string rtuJson = string.Empty;

            string MarketCameraMethod = PubConstant.GetAppString("MarketCameraMethod");
            // The token is the MD5 hash of the method name with "Performance" appended.
            string Token = GetToken(MarketCameraMethod + "Performance");

            ReqDataModel req = new ReqDataModel();
            SubmitModuleUseDataModel m = new SubmitModuleUseDataModel();
            PortrayalModel mm = null;
            List<PortrayalModel> ls = new List<PortrayalModel>();
            foreach (DataRow dr in dt.Rows)
            {
                mm = new PortrayalModel();
                mm.TemplCode = dr["TemplCode"].ToString();
                mm.QID = dr["QID"].ToString();
                mm.OptionID = dr["OptionID"].ToString();
                ls.Add(mm);
            }

            // ReqData holds the row list as a JSON string, and the outer model is serialized
            // again, so the list reaches the service as JSON nested inside a string field.
            req.ReqData = JsonConvert.SerializeObject(ls);
            req.CodeNumber = CodeNumber;
            req.ZtCode = ZtCode;
            req.UCode = "";
            req.SCode = "";

            m.CommandName = MarketCameraMethod;
            m.Token = Token;
            m.Datas = req;
            m.UserGuid = "";
            rtuJson = JsonConvert.SerializeObject(m);

            #region Http请求远程访问WebService

            string url = PubConstant.GetAppString("MarketCameraUrl");
            HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(url);
            // 设置请求方式
            myRequest.Method = "POST";
            myRequest.ContentType = "application/json";
            // 发送post请求
            byte[] byteRequest = Encoding.UTF8.GetBytes(rtuJson);
            // ContentLength is the UTF-8 byte count, not the character count.
            myRequest.ContentLength = byteRequest.Length;
            Stream requestStream = myRequest.GetRequestStream();
            requestStream.Write(byteRequest, 0, byteRequest.Length);
            requestStream.Close();

            // 发送完后接收返回信息
            HttpWebResponse resp = (HttpWebResponse)myRequest.GetResponse();
            // HttpWebRequest.GetResponse throws on an error HTTP status, so such failures reach
            // the caller as exceptions and return no false.
            Stream rtuStream = resp.GetResponseStream();
            StreamReader reader = new StreamReader(rtuStream);
            string rtnMsg = reader.ReadToEnd();

            SubmitModuleUseDataRtuModel Rtuinf = (SubmitModuleUseDataRtuModel)JsonConvert.DeserializeObject(rtnMsg, typeof(SubmitModuleUseDataRtuModel));

            // Only a reply Code of "1" counts as success.
            return Rtuinf.Code == "1";

            #endregion
        }

        /// <summary>
        /// 调用本地
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="ModuleID"></param>
        /// <returns></returns>
        private static void SetUserPortrayal(string DBName, string ModuleID)
        {
            DBUtility.UserPortrayalFilterReport.UpLoadUserPortrayal(DBName, ModuleID);
        }

        /// <summary>
        /// 获取社区用户画像
        /// </summary>
        /// <returns></returns>
        private static DataSet GetUserPortrayal(string DBName)
        {
            // The first statement always returns one row: state 1 and the count of all temp rows.
            // The second returns the ten lowest IDs.
            string TempSql = @"
SELECT 1 AS Ex_RowsState, COUNT(1) AS Ex_AffectRows FROM XT_UserPortrayalTemp;

SELECT TOP 10 ID, TemplCode, QID, OptionID FROM XT_UserPortrayalTemp WITH(ROWLOCK) ORDER BY ID ASC;";
            return new DbHelperSQL(DBName).Query(TempSql);
        }

        /// <summary>
        /// 删除已提交的社区用户画像
        /// </summary>
        /// <returns></returns>
        private static void GetDelUserPortrayal(string DBName)
        {
            // This deletes the ten lowest IDs, the same order GetUserPortrayal uses to choose rows
            // for sending.
            string TempSql = @"DELETE FROM XT_UserPortrayalTemp WHERE ID IN(SELECT TOP 10 ID FROM XT_UserPortrayalTemp WITH(ROWLOCK) ORDER BY ID ASC)";
            new DbHelperSQL(DBName).ExecuteSql(TempSql);
        }

        /// <summary>
        /// 获取账套编码
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        private static string GetZtCode(string DBName)
        {
            return DBUtility.UserPortrayalFilterReport.GetCodeNumber(DBName);
        }

        /// <summary>
        /// 获取编码
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        private static string GetCodeNumber(string DBName)
        {
            // The code number comes from the named database, not from a config setting.
            return DBUtility.UserPortrayalFilterReport.GetCodeNumber(DBName);
        }

        /// <summary>
        /// 获取令牌
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string GetToken(string value)
        {
            return DEncrypt.GetMD5Hash(value);
        }

        #endregion
        #endregion
    }
}
