namespace DBUtility
{
    /// <summary>
    /// SQL 文本处理
    /// </summary>
    public static class Func
    {
        /// <summary>
        /// 单引号加倍，用于拼进带引号的 SQL 常量
        /// </summary>
        public static string SqlCode(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
