/*
 * Device registration, phone-info submission and PDA checks for a named virtual data set, each
 * handed to one shared DBUtility NEWBelrator_VirtualData instance. Register and SubmitPhoneInfo
 * return the data layer's answer directly. PDAChecked wraps its string result in the HashObject
 * shape used elsewhere in this layer.
 */
using System;
using RALMEVEL.HashObject;
using Model.JsonClass;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public class NEWBelrator_VirtualData : BaseInterfaceBLL
    {
        private readonly DBUtility.PhoneInterface.NEWBelrator_VirtualData dal = new DBUtility.PhoneInterface.NEWBelrator_VirtualData();

        #region  BasicMethod
        public string Register(string DbName,string DeviceID, string LoginID, string LoginName, string VirtualName)
        {
            return dal.Register(DbName,DeviceID, LoginID, LoginName, VirtualName);
        }
        /// <summary>
        /// 站点注册
        /// </summary>
        public bool SubmitPhoneInfo(SubmitPhoneInfoObject model, string VirtualName)
        {
            return dal.SubmitPhoneInfo(model, VirtualName);
        }

        /// <summary>
        /// PDA检测
        /// </summary>
        public HashObject PDAChecked(PDACheckedModel model, string VirtualName)
        {
            try
            {
                // The data layer's string is returned under "result" with empty messages.
                string num = dal.PDAChecked(model, VirtualName);
                return new HashObject
                           {
                               {"win", "win"},
                               {"marsg", ""},
                               {"Syspara", ""},
                               {"result", num}
                           };
            }
            catch (Exception e)
            {
                // The status stays "win" even here, so a failure shows only through the non-empty
                // marsg, which holds the full exception text, and the empty result.
                return new HashObject
                           {
                               {"win", "win"},
                               {"marsg", e.ToString()},
                               {"Syspara", "service/NEWBelrator_VirtualData/PDAChecked()方法出现异常！"},
                               {"result", ""}
                           };
            }
        }
        #endregion
    }
}
