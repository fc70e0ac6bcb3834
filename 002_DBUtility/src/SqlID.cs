namespace DBUtility
{
    /// <summary>
    /// 语句编号
    /// </summary>
    public enum SqlID
    {
        A_106 = 106,
        A_1145 = 1145,
        A_8897 = 8897,
        A_8898 = 8898,
        A_14999 = 14999,
        A_24979 = 24979,
        A_29885 = 29885,
        A_33911 = 33911,
        A_40291 = 40291,
        A_40292 = 40292,
        A_40293 = 40293,
        A_40294 = 40294,
        A_40295 = 40295,
        A_40296 = 40296,
        A_40297 = 40297,
        A_40298 = 40298,
        A_40299 = 40299,
        A_40300 = 40300,
        A_40301 = 40301,
        A_40302 = 40302,
        A_40303 = 40303,
        A_40304 = 40304,
        A_40305 = 40305,
        A_40306 = 40306,
        A_40307 = 40307,
        A_40308 = 40308,
        A_40309 = 40309,
        A_40310 = 40310,
        A_40311 = 40311,
        A_40312 = 40312,
        A_40313 = 40313,
        A_40314 = 40314,
        B_20 = 20,
        B_30 = 30,
        B_31 = 31,
        B_32 = 32,
        B_33 = 33,
        B_34 = 34,
        B_35 = 35,
        B_36 = 36,
        C_5 = 5
    }

    /// <summary>
    /// 语句拼接
    /// </summary>
    public static class CommService
    {
        public static bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool CompareIntToOne(string value, string one)
        {
            int a, b;
            return int.TryParse(value, out a) && int.TryParse(one, out b) && a == b;
        }

        public static string SpliceStr(params object[] parts)
        {
            return string.Concat(parts);
        }

        public static string SpliceStrits(string format, object[] values)
        {
            return string.Format(format, values);
        }

        public static string SpliceStrits(params object[] parts)
        {
            return string.Concat(parts);
        }

        public static string AppendString(string str, object append)
        {
            return str + append;
        }

        public static string AppendStringits(params string[] parts)
        {
            return string.Concat(parts);
        }
    }
}
