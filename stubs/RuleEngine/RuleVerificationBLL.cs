// Stand-in for the community service's rule engine (rights of the sub-apps' module use), which is not in the
// repository: it confirms no right, so no module use is reported.
namespace BLL.Common.SyncData.RuleEngine
{
    public enum verificationRightCallBackValue
    {
        effective = 1
    }

    public static class RuleVerificationBLL
    {
        public static string ModuleUserRightVerification(string DBName)
        {
            return "";
        }

        public static void SubmitModuleUseData(string DBName, string ModuleID)
        {
        }
    }
}
