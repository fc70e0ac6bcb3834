/*
 * Answers the user authorization check by passing this instance and a shared limits list to a
 * Support helper.
 */
using ClassLibraryMD;
using DBUtility;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;

namespace WELRENIX
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        #region UserLimit
        /// <summary>
        ////检查用户授权
        /// </summary>
        public override Boolean Initial_Belrator_UserLimitNew()
        {
            // Returns the helper's result unchanged as this override's outcome.
            return Support.SingletonHolder60.Invoke(this, Support.UserLimitListHolder.Limits);
        }
        #endregion
    }
}
