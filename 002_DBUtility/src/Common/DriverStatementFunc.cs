namespace DBUtility
{
    /// <summary>
    /// Names of the request fields the driver statements read through Model.UC&lt;T&gt;.CallFunction.
    /// </summary>
    internal static partial class DriverStatementFunc
    {
        public const string GetUserID = "UserID";
    }
}
