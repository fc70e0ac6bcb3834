namespace HS.Framework.Common.Util
{
    /// <summary>
    /// The phone check of the boss dashboard methods.
    /// </summary>
    public class OmsHttpUtil
    {
        /// <summary>
        /// True (refused) when the request brings no phone number or no verification code.
        /// </summary>
        public static bool Check(string phone, string verifycode)
        {
            return string.IsNullOrEmpty(phone) || string.IsNullOrEmpty(verifycode);
        }

        /// <summary>
        /// The refusal text (hidden-string entry 61639).
        /// </summary>
        public static string E61639()
        {
            return Support.StringTable.GetString(61639);
        }
    }
}
