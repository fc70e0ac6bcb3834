using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 系统帮助
    /// </summary>
    public class HelpController : BaseController
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HelpController()
        {
            ;
        }



        #region 远控
        /// <summary>
        /// 远程协助
        /// </summary>
        /// <returns></returns>
        public ActionResult RemoteAssistance()
        {
            // The explicit view name keeps this action rendering the RemoteAssistance view even if
            // the action is renamed.
            return View(@"RemoteAssistance");
        }
        #endregion
    }
}
