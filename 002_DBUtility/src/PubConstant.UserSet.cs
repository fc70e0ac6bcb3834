namespace DBUtility
{
    public partial class PubConstant
    {
        /// <summary>
        /// A user's setting (e.g. "IsCOL"). Where the per-user settings are stored is not in the
        /// repository, so no user has one ("").
        /// </summary>
        public static string GetUserSetValue(string key, string userId)
        {
            return "";
        }
    }
}
