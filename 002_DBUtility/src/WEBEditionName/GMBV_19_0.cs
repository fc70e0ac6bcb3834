/*
 * Declares two internal classes with no members here beyond an empty constructor, so their
 * behavior comes from their base classes.
 */
using Model;
using Newtonsoft.Json;

namespace DBUtility.WEBEditionName
{
    internal partial class DynamicCallSiteHost : WebEditionDataProvider
    {
    }

    /// <summary>
    /// ERPV1.1.3
    /// </summary>
    internal class ErpRootView : ERPV3DravoZo_98_3
    {
        /// <summary>
        /// Construction only runs the base class's parameterless constructor, since this body adds
        /// nothing.
        /// </summary>
        public ErpRootView()
        {

        }
    }
}
