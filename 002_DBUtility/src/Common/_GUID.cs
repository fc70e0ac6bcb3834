using System;

namespace DBUtility
{
    /// <summary>
    /// Identifiers and time stamps for the image rows the draft pictures insert
    /// (NPOI has an internal type of the same name, so this one is declared here).
    /// </summary>
    internal static class _GUID
    {
        public static string GetGUIDString()
        {
            return Guid.NewGuid().ToString();
        }

        public static string no_guid_string()
        {
            return Guid.NewGuid().ToString("N");
        }

        public static string GetTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string Instart_time()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
