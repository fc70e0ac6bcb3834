/*
 * Initializes user permissions by handing this interface instance and a shared limit list to a
 * static helper, returning whatever success flag it reports.
 */
using System.Data.SqlClient;
using DBUtility;
using ClassLibraryMD;

using Newtonsoft.Json;
using Support;

namespace WELRENIX
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 初始化用户权限
        /// </summary>
        /// <returns></returns>
        public override bool Initial_Belrator_UserLimitNew()
        {
            // The limit list is read from static UserLimitListHolder.Limits, so it must be filled
            // before this call; the helper's boolean is returned unchanged.
            bool blRes = SingletonHolder022.Initial_Belrator_UserLimit_By_ClassV2(this, UserLimitListHolder.Limits);
            return blRes;
        }
    }
}
