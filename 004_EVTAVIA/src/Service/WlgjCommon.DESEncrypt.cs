namespace WlgjCommon
{
    public class DESEncrypt
    {
        /// <summary>
        /// DES with the 8-character key as key and IV, hex text in (the registration cipher).
        /// </summary>
        public static string Decrypt(string text, string key)
        {
            return new DBUtility.RalmevelProductVersion().MD5Decrypt(text, key);
        }
    }
}
