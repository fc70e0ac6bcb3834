namespace RALMEVEL.HashObject
{
    /// <summary>
    /// RETURNFLAG values and messages of the answer envelope: "0" is success, "1" failure, as the
    /// business layer writes them where it spells them out.
    /// </summary>
    public class ReturnCode
    {
        public const string Success = "0";
        public const string Error = "1";
        public const string success = "0";
        public const string failure = "1";
        public const string requestError = "请求错误";
        public const string hasError = "处理出错";

        public static HashObject ReturnState(string returnFlag, string errCode, string errInfo, object dataInfo)
        {
            return new HashObject(returnFlag, errCode, errInfo, dataInfo);
        }
    }

    public static class RALMEVELResultHashObject
    {
        public static HashObject GetResultHashObject(string returnFlag, string errCode, string errInfo, object dataInfo)
        {
            return new HashObject(returnFlag, errCode, errInfo, dataInfo);
        }
    }
}
