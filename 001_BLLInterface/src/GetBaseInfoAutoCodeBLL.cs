/*
 * Fetches a code for a user and type code from the interface implementation chosen by edition
 * name, then wraps it in a HashObject. The result carries a status code, a display message and an
 * error message, with the raw reply attached as ResData.
 */
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using System;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class GetBaseInfoAutoCodeBLL
    {
        public class ResData
        {
            public string UseCode { get; set; }
        }

        public GetBaseInfoAutoCodeBLL()
        { }

        public HashObject GetBaseInfoAutoCode(GetBaseInfoAutoCodeObject back)
        {
            BasePhoneInterface _interface = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            string reportStr = _interface.GetBaseInfoAutoCode(back.UserID, back.EditionName, back.TypeCode);
            ResData resdata = new ResData();
            // UseCode keeps the raw reply whatever the outcome, so callers see it even when the
            // status is failure.
            resdata.UseCode = reportStr;
            string operateCode = "";
            string showtext = "";
            string errortext = "";
            // A blank reply maps to failure with the no-object messages. The numeric value 4 maps
            // to success with empty messages. Any other number maps to failure with the permission
            // messages. Non-numeric text makes Convert.ToInt32 throw.
            if (reportStr.Trim() == "")
            {
                operateCode = OperaterCode.TypeC;
                showtext = "该码没有对象！";
                errortext = "该码没有对象！";
            }
            else if (Convert.ToInt32(reportStr) == 4)
            {
                operateCode = OperaterCode.OK;
            }
            else
            {
                operateCode = OperaterCode.TypeC;
                showtext = "没有查看对象的权限！";
                errortext = "没有权限！";
            }
            return new HashObject(operateCode, showtext, errortext, resdata);
        }

        /// <summary>
        /// The status strings put into the HashObject: "0" for success, "1" for failure.
        /// </summary>
        private static class OperaterCode
        {
            public const string OK = "0";
            public const string TypeC = "1";
        }
    }
}
