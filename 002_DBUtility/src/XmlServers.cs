using System;

namespace DBUtility
{
    public static class XmlServers
    {
        public static class WlsSqliteRead
        {
            /// <summary>
            /// 从服务器上的语句文件按编号读语句(该文件不在源码中，读出为空)
            /// </summary>
            public static string XML_Read(string path, int id)
            {
                return "";
            }
        }
    }

    public static class FileSystes
    {
        public static class ServersPath
        {
            /// <summary>
            /// 站点根目录
            /// </summary>
            public static readonly string ServerPath = AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
