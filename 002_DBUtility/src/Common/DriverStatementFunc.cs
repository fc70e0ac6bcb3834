namespace DBUtility
{
    internal static partial class DriverStatementFunc
    {
        public static string GetUserID(object model) { return ForguardFuncMobile.Read(model, "UserID"); }
    }
}
