namespace DBUtility
{
    /// <summary>
    /// 从请求对象读同名属性(没有该属性时为空)
    /// </summary>
    internal static partial class ForguardFuncMobile
    {
        public static string GetFastCode(object model) { return Read(model, "FastCode"); }
        public static string GetFastCodeDB(object model) { return Read(model, "FastCodeDB"); }
        public static string GetLoginID(object model) { return Read(model, "LoginID"); }
        public static string GetReceiveGoodsName(object model) { return Read(model, "ReceiveGoodsName"); }
        public static string GetReceiveGoodsSign(object model) { return Read(model, "ReceiveGoodsSign"); }

        internal static string Read(object model, string name)
        {
            System.Reflection.PropertyInfo p = model == null ? null : model.GetType().GetProperty(name);
            return p == null ? "" : System.Convert.ToString(p.GetValue(model, null));
        }
    }
}
