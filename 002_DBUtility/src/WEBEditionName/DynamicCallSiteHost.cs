/*
 * Declares an internal partial class over WebEditionDataProvider whose parameterless constructor
 * only calls the base constructor.
 */
using System.Web;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 目标版本19.0.0
    /// </summary>
    internal partial class DynamicCallSiteHost : WebEditionDataProvider
    {
        public DynamicCallSiteHost()
            : base()
        {

        }
    }
}
