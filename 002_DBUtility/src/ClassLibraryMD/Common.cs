namespace ClassLibraryMD
{
    public static class Common
    {
        /// <summary>
        /// 转成带引号的SQL字符串常量
        /// </summary>
        public static string SQLEncode(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }
    }
}
