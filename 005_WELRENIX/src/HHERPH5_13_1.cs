using System.Data.SqlClient;

namespace WELRENIX
{
    class HHERPH5_13_1 : HHERP_13_0
    {
        public HHERPH5_13_1()
            : base()
        {
        }
        #region 企业版与产品角色有关的方法
        /// <summary>
        /// Overrides 13.0: grants Advance_CompanyUser instead of the
        /// CompanyUser path.
        /// </summary>
        public override bool Initial_Belrator_UserLimitNew()
        {
            return this.Initial_Belrator_UserLimitNew(UserLogLevel.Advance_CompanyUser);
        }
        #endregion
    }
}
