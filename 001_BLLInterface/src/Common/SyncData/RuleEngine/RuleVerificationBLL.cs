namespace BLL.Common.SyncData.RuleEngine
{
    public enum verificationRightCallBackValue
    {
        effective = 1
    }

    public static class RuleVerificationBLL
    {
        /// <summary>
        /// The module-right answer of the rule engine; the engine is not in the repository, so the answer is empty (not effective).
        /// </summary>
        public static string ModuleUserRightVerification(string DBName)
        {
            return "";
        }

        public static void SubmitModuleUseData(string DBName, string ModuleID)
        {
            // what this reads or writes is not in the repository: empty answer
        }
    }
}
