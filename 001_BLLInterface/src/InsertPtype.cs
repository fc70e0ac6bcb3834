/*
 * Adds and updates products through the phone interface version picked by each request's
 * EditionName. Both methods catch any exception and return a HashObject with "win", "marsg",
 * "Syspara" and "result". Insertion runs only after IsIMEINumber answers "win". InsertPtype then
 * returns a list whose first four positions are, in order, the status, the message, the error text
 * and the product value. Insert is also called with the request's PtypeList.
 */
using System;
using System.Collections.Generic;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class InsertPtype:BaseInterfaceBLL
    {
        public HashObject InsertPTypeInfo(PTypeRootObject Model)
        {
            BasePhoneInterface bpI = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.EditionName);
            string bg = "win";
            string errMessage = string.Empty;
            string strError = string.Empty;
            List<object> returnValue = new List<object>(); 
            object returnPtypeValue = "";
            try
            {
                  // Any answer other than "win" is treated as the check's error text and reported
                  // in Syspara with an empty status.
                  string strBackString = bpI.IsIMEINumber(Model);
                if (strBackString.Equals("win"))
                {
                    //获取商品ID
                     returnValue = bpI.InsertPtype(Model);
                     bool temp = bpI.Insert(Model.PtypeList, "win");
                            // Positions 0 to 3 are read without a length check, so a list shorter
                            // than four items ends in the catch block below.
                            bg = returnValue[0].ToString();
                            errMessage = returnValue[1].ToString();
                            strError = returnValue[2].ToString();
                            returnPtypeValue = returnValue[3];   
                }
                else
                {
                     bg = string.Empty;
                     errMessage = "一物一码失败!";
                    strError = strBackString;
                }
            }
            catch (Exception e)
            {
                // On any exception the status is emptied and the exception message is appended to
                // the Syspara text.
                bg = string.Empty;
                errMessage = "Asynchronous—InsertPtypeInfo,出现异常";
                strError = "InsertPtype/InsertPTypeInfo调用方法出现异常" + e.Message;
            }
            return new HashObject()
                    {
                        {"win", bg},
                        {"marsg", errMessage},
                        {"Syspara", strError},
                        {"result", returnPtypeValue},
                    };
        }

        public HashObject UpdatePTypeInfo(PTypeRootObject Model)
        {
            BasePhoneInterface bpI = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.EditionName);
            string bg = "win";
            string errMessage = string.Empty;
            string strError = string.Empty;
            string num = "-10";
            try
            {
                bg = "win";
                errMessage = "";
                // The interface's string becomes "result", and the status stays "win".
                num = bpI.UpdatePTypeInfo(Model);
            }
            catch (Exception e)
            {
                // The status is not changed here, so "win" is still returned. The failure shows as
                // "-10" followed by the exception message in "result", plus the texts in marsg and
                // Syspara.
                errMessage = "Asynchronous-UpdatePTypeInfo,出现异常";
                strError = "Service/InsertPtype/UpdatePTypeInfo调用方法出现异常";
                num = num + e.Message;
            }
            return new HashObject()
                    {
                        {"win", bg},
                        {"marsg", errMessage},
                        {"Syspara", strError},
                        {"result", num},
                    };
        }
    }
}
