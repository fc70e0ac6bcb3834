using System.Collections.Specialized;
using System.Configuration;

namespace EVTAVIA
{
    /// <summary>
    /// The application settings, and the decoding of the connection strings kept there encrypted
    /// (BaseHash.AESHelper, as DBUtility.PubConstant reads them).
    /// </summary>
    public static class Funs
    {
        public static NameValueCollection APPSETTINGS
        {
            get { return ConfigurationManager.AppSettings; }
        }

        public static string DecodeString(string value)
        {
            return BaseHash.AESHelper.AESDecrypt(value);
        }
    }
}
