namespace Resources
{
    /// <summary>
    /// The web pages' result codes and messages (message texts are not in the source: empty).
    /// </summary>
    public static class MessageRes
    {
        public const int SUCCESS = (int)EVTAVIA.Models.WebModel.EnumWebErroCode.Success;
        public static readonly string CANNOTOPERATE = "";
    }
}

namespace Resources
{
    /// <summary>
    /// The states the company settings page is answered with.
    /// </summary>
    public static class Status
    {
        public const string status_error = "0";
        public const string status_success = "1";
        public const string status_success2 = "2";
        public const string status_error3 = "3";
        public const string status_error4 = "4";
    }
}

namespace Resources
{
    /// <summary>
    /// The texts of the tag pages' messages.
    /// </summary>
    public static class lang
    {
        public const string RecordDeleteSucceeded = "删除成功";
        public const string RecordDeleteFailed = "删除失败";
        public const string 暂无权限进行此操作 = "暂无权限进行此操作";
        public const string 操作成功 = "操作成功";
        public const string 系统错误 = "系统错误";
    }
}

namespace Resources
{
    /// <summary>
    /// The mobile reports' resource texts (not in the source: empty).
    /// </summary>
    public static class language
    {
        public static readonly string a31b37c95PayableReport = "";
        public static readonly string cglrcffh96780 = "";
        public static readonly string cglrcffh96781 = "";
        public static readonly string fkhzBalanceReport = "";
        public static readonly string jinwang61360 = "";
        public static readonly string jinwang61361 = "";
        public static readonly string jinwang61411 = "";
        public static readonly string spxszbb = "";
        public static readonly string xszqkReceivableReport = "";
    }
}
