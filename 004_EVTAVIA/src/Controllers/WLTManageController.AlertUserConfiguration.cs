/*
 * Adds a feature-flag helper read from application settings and two actions that render partial
 * views without a model.
 */
using Newtonsoft.Json.Linq;
using System.Web;
using System.Web.Mvc;
using System.Net.Mail;
using ClassLibraryMD;
using NPOI.HSSF.UserModel;
using System.Web.Script.Serialization;
using EVTAVIA.Models;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        #region 工具
        private bool IsFzLimit()
        {
            // Any nonzero integer in the IsFzLimit setting makes this true, so 1 and -1 both
            // enable it and only 0 disables it.
            return Common.DESEncrypt.GetAppSettings<int>("IsFzLimit") != 0;
        }
        #endregion
        /// <summary>
        /// 平台提醒
        /// </summary>
        /// <returns></returns>
        public ActionResult AlertUserConfiguration()
        {
            // No view name is passed, so MVC looks for a partial view named after the action.
            return PartialView();
        }

        /// <summary>
        /// 前台通知
        /// </summary>
        /// <returns></returns>
        public ActionResult FrontDeskGlobalConfiguration()
        {
            return PartialView();
        }
    }
}
