/*
 * Overrides the base user-limit initialization by passing this checker and
 * UserLimitListHolder.Limits to EmptyInstanceHolder17.InitialUserLimitNew and returning its
 * result.
 */
using DBUtility;
using Support;
namespace WELRENIX
{
    partial class PhoneInstallChecker:BasePhoneInterface
    {
        public override bool Initial_Belrator_UserLimitNew()
        {
            return EmptyInstanceHolder17.InitialUserLimitNew(this, UserLimitListHolder.Limits);
        }
    }
}
