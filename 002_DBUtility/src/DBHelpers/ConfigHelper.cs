using System.Configuration;

namespace DBUtility
{
    /// <summary>Values of the appSettings section.</summary>
    public class ConfigHelper
    {
        public static string GetConfigString(string key) => ConfigurationManager.AppSettings[key];

        /// <summary>The setting as a number; 0 when it is missing or not a number.</summary>
        public static int GetConfigInt(string key) => int.TryParse(GetConfigString(key), out int value) ? value : 0;
    }
}
