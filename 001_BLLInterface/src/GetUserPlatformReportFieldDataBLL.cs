/*
 * Fetches platform report field data for a template through the phone interface implementation
 * selected by the request's edition name. On success the result has code "0" and the table
 * unchanged. On any exception it has code "1", a fixed message, the exception text after the error
 * prefix in the hash JSON, and the empty table created up front.
 */
using System;
using System.Data;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    /// <summary>
    /// 根据模板ID获取平台上报字段数据接口
    /// </summary>
    public class GetUserPlatformReportFieldDataBLL : BaseInterfaceBLL
    {

        /// <summary>
        /// 根据模板ID获取平台上报字段数据
        /// </summary>
        /// <param name="JsonModel"></param>
        /// <returns></returns>
        public HashObject GetUserPlatformReportFieldData(GetUserPlatformReportFieldDataObject JsonModel)
        {
            string RetCode = "1";
            string RetMsg = string.Empty;
            string HashJson = string.Empty;

            System.Data.DataTable DT = new System.Data.DataTable();

            try
            {
                // An edition lookup that throws lands in the catch like a failed query.
                BasePhoneInterface BasePhoneInterfaceDB = PhoneInterfaceManger.getPhoneInterfaceVersion(JsonModel.EditionName);

                RetCode = "0";
                RetMsg = "查询完成";

                DT = BasePhoneInterfaceDB.GetUserPlatformReportFieldData(JsonModel);
            }
            catch (Exception Exp)
            {
                RetCode = "1";
                RetMsg = "根据模板ID获取平台上报字段数据出错！";

                HashJson = Constant.ResponseErrorDataParameterName_ErrMsg + Exp.ToString();
            }

            return new HashObject(RetCode, RetMsg, HashJson, DT);
        }
    }
}
