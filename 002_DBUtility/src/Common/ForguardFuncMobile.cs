namespace DBUtility
{
    /// <summary>
    /// Names of the request fields the mobile forms read through Model.UC&lt;T&gt;.CallFunction.
    /// </summary>
    internal static partial class ForguardFuncMobile
    {
        public const string GetFastCode = "FastCode";
        public const string GetFastCodeDB = "FastCodeDB";
        public const string GetLoginID = "LoginID";
        public const string GetReceiveGoodsName = "ReceiveGoodsName";
        public const string GetReceiveGoodsSign = "ReceiveGoodsSign";
    }
}
