using System;

namespace Model
{
    /// <summary>
    /// 对请求对象调用取值函数
    /// </summary>
    public static class UC<T>
    {
        public static string CallFunction(Func<T, string> function, T model)
        {
            return function(model);
        }
    }

    /// <summary>
    /// 手机端基础常量
    /// </summary>
    public static class PhoneAppBase
    {
        public const string TBMaterialArea_A1Code = "A1";

        public static class TBDispataches_DispatchType
        {
            public const string PSD = "PSD";
        }
    }
}
