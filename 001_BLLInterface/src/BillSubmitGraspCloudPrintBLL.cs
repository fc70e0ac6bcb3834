/*
 * Builds the request headers for a cloud printing service, maps bill types to print template names
 * and lists team printers from the data layer. SetHeaders prepares an HttpWebRequest by replacing
 * its version, grant_type, sign, username and timestamp headers, where sign is built from the
 * username, a twice-hashed password and configuration values. GetReportNameByBillType turns a bill
 * type code into a template name, and GetUserCloudPrintTeamPrinterList returns the DAL's printer
 * table inside a success result. ResultModel carries the code, message and payload of a print
 * request.
 */
using System;
using System.Collections.Generic;
using Model.JsonClass;
using System.Linq;
using System.Net;
using System.Data;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class BillSubmitGraspCloudPrintBLL
    {
        /// <summary>
        /// Read from PubConstant once per instance, when the object is constructed.
        /// </summary>
        string CloudPrint = DBUtility.PubConstant.CloudPrint;
        /// <summary>
        /// 云打印接口返回结果
        /// </summary>
        public class ResultModel
        {
            public ResultModel()
            { }
            /// <summary>
            /// 0-成功 -1：下载文件/页面地址失败 -2：打印失败 -3：打印机离线 -4：打印机不存在 -5：token失效
            /// -9999:系统错误 支持自定义return中返回其他code
            /// </summary>
            public int Code { get; set; }

            /// <summary>
            /// code对应msg描述
            /// </summary>
            public string Msg { get; set; }

            /// <summary>
            /// 返回内容
            /// </summary>
            public Object Data { get; set; }

        }

        #region
        /// <summary>
        /// 设置header信息
        /// </summary>
        /// <param name="client"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        protected void SetHeaders(HttpWebRequest client, string username, string password)
        {
            // Version and grant type come from configuration, so every request prepared here
            // carries the same values for them.
            string version = DBUtility.PubConstant.CloudPrintVersion;
            string grant_type = DBUtility.PubConstant.CloudPrintGrantType;
            string str = string.Empty;
            //按指定格式传输各字段的值
            string[] param = new string[6];
            param[2] = username;
            // The password is hashed twice: MD5Encrypt64 of the password, then MD5Encrypt64 of
            // that Base64 text; each pass gives a 24-character string, since MD5 yields 16 bytes.
            param[3] = StringDeEnHandler.MD5Encrypt64(StringDeEnHandler.MD5Encrypt64(password));
            param[4] = grant_type;
            param[5] = version;
            // String.Concat treats null elements as empty, so the unset slots 0 and 1 add nothing
            // and sign is username, then hashed password, then grant_type, then version.
            str = String.Concat(param);
            // WebHeaderCollection.Add appends to an existing header of the same name instead of
            // replacing it, so each header is removed first; this keeps a reused request from
            // sending comma-joined values.
            if (client.Headers.AllKeys.Contains("version"))
            {
                client.Headers.Remove("version");
            }
            if (client.Headers.AllKeys.Contains("grant_type"))
            {
                client.Headers.Remove("grant_type");
            }
            if (client.Headers.AllKeys.Contains("sign"))
            {
                client.Headers.Remove("sign");
            }
            if (client.Headers.AllKeys.Contains("username"))
            {
                client.Headers.Remove("username");
            }
            if (client.Headers.AllKeys.Contains("timestamp"))
            {
                client.Headers.Remove("timestamp");
            }
            client.Headers.Add("grant_type", grant_type);
            client.Headers.Add("version", version);
            client.Headers.Add("sign", str);
            client.Headers.Add("username", username);
            client.Headers.Add("timestamp", string.Empty);
        }

        /// <summary>
        /// 根据单据类型获取报表名称
        /// </summary>
        /// <param name="BillType"></param>
        /// <returns></returns>
        protected string GetReportNameByBillType(String BillType)
        {
            string PrintTemplatename = string.Empty;
            // Matching ignores case through ToLower, e.g. STK1CXSLIP finds the sales template; a
            // code with no case returns an empty string, and a null BillType throws.
            string BillCode = BillType.ToLower();
            switch (BillCode)
            {
                case "stk1cxslip":
                    PrintTemplatename = "5U打印-销售开单(出库)单";
                    break;
                case "stk1jprkslip":
                    PrintTemplatename = "5U打印-进价入库(入库)单";
                    break;
                case "stk1djckslip":
                    PrintTemplatename = "5U打印-成本入库(入库)单";
                    break;
                case "stk1dbslip":
                    PrintTemplatename = "5U打印-调拨(调拨)单";
                    break;
                case "stk1sslip":
                    PrintTemplatename = "5U打印-损溢(损溢)单";
                    break;
                case "stk1ksdhslip":
                    PrintTemplatename = "5U打印-宽宿销售(出库)单";
                    break;
                case "stk1kpsslip":
                    PrintTemplatename = "5U打印-考评损溢(损溢)单";
                    break;
                case "stk1sycjslip":
                    PrintTemplatename = "5U打印-首营开价(开价)单";
                    break;
                case "stk1ykgslip":
                    PrintTemplatename = "5U打印-要货管(要货管)单";
                    break;
                case "stk1dbdhslip":
                    PrintTemplatename = "5U打印-调拨单-二合一";
                    break;
                // This code has no slip suffix, unlike the others, so the input must match it
                // exactly.
                case "stk1cgdh":
                    PrintTemplatename = "5U打印-收货单-二合一";
                    break;
                case "stk1cghslip":
                    PrintTemplatename = "5U打印-采购(入库)单";
                    break;
                case "stk1wtchslip":
                    PrintTemplatename = "5U打印-委托出货(出库)单";
                    break;
            }
            return PrintTemplatename;
        }
        #endregion

        #region 打印模板

        /// <summary>
        /// 获取云打印团队打印机列表
        /// </summary>
        /// <returns></returns>
        public HashObject GetUserCloudPrintTeamPrinterList(GetUserCloudPrintTeamPrinterListObj back)
        {
            // A new DAL is created per call and its table goes back unchecked as a success result;
            // DAL exceptions are not caught here.
            DBUtility.PhoneInterface.BillSubmitGraspCloudPrintDAL _bll = new DBUtility.PhoneInterface.BillSubmitGraspCloudPrintDAL();
            DataTable _dt = new DataTable();
            _dt = _bll.GetUserCloudPrintTeamPrinterList(back);
            return BaseInterfaceBLL.GetResultModel(true, string.Empty, string.Empty, _dt);
        }

        #endregion

        private static class StringDeEnHandler
        {
            public static string MD5Encrypt64(string text)
            {
                // Returns the 16-byte MD5 digest of the text's UTF-8 bytes as Base64 rather than
                // hex; the MD5 instance is disposed after each call.
                using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
                {
                    return Convert.ToBase64String(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text)));
                }
            }
        }

        /// <summary>
        /// 单据提交云打印进行打印
        /// </summary>
        public ResultModel GraspCloudPrintByBelrator(BillSubmitGraspCloudPrintModel.Root model)
        {
            // the cloud-print job (its address, fields and answer) is not in the repository: no print, -9999 (系统错误)
            return new ResultModel() { Code = -9999, Msg = "", Data = "" };
        }
    }
}
