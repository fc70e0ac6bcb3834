/*
 * Builds one fixed error reply that carries a parameter-error text in place of data, for callers
 * that received invalid input.
 */
using Newtonsoft.Json;

namespace BLL.Interface
{
    /// <summary>
    /// BLL:传入错误参数时，返回错
    /// </summary>
    public class ErrorBLL
    {
        #region 构造函数
        public ErrorBLL()
        {
        }
        #endregion

        public static RALMEVEL.HashObject.HashObject Error()
        {
            return RALMEVEL.HashObject.HashObject.ReturnInfo(RALMEVEL.HashObject.ReturnCode.Error, "", "", "传入参数错误");
        }

    }

}
