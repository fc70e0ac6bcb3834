namespace SOLREVIK
{
    /// <summary>
    /// 资源文本(不在源码中，均为空)
    /// </summary>
    public static class SQLResource
    {
        public static readonly string businessSelect1 = "";
        public static readonly string businessSelect10 = "";
        public static readonly string businessSelect11 = "";
        public static readonly string businessSelect12 = "";
        public static readonly string businessSelect13 = "";
        public static readonly string businessSelect14 = "";
        public static readonly string businessSelect15 = "";
        public static readonly string businessSelect2 = "";
        public static readonly string businessSelect3 = "";
        public static readonly string businessSelect4 = "";
        public static readonly string businessSelect5 = "";
        public static readonly string businessSelect6 = "";
        public static readonly string businessSelect7 = "";
        public static readonly string businessSelect8 = "";
        public static readonly string businessSelect9 = "";
        public static readonly string staff1 = "";
        public static readonly string staff2 = "";
    }
}
