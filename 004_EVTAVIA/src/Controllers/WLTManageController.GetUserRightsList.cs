/*
 * Exposes two JSON actions: one unbinds a user's phone and returns a result message, the other
 * returns one page of user rights rows with the total count.
 */
using System;
using System.Data;
using System.Web.Mvc;
using Model;

using System.Web;

using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System.Security.Cryptography;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {

        public ActionResult delBindingPnoneMode(string userid)
        {
            // Any result other than true yields the failure message.
            return new JsonResult { Data = getWEBEditionName().delBindingPnoneMode(userid, DBName)==true?"解绑成功":"解绑失败" };
        }

        /// <summary>
        /// 获取指定权限分页列表
        /// </summary>
        public ActionResult GetUserRightsList(int pagesize, int page)
        {
            try
            {
                int count = 0;
                // The data call fills count by reference with the total row count.
                DataTable Dt = getWEBEditionName().GetWLTUserRightsList(page, pagesize, ref count, "", DBName);
                AjaxTableResult<object> ajaxTableResult = new AjaxTableResult<object>();
                ajaxTableResult.SetRows(Dt);
                // HasNext is true whenever the total is nonzero, whatever the current page.
                ajaxTableResult.SetHasNext(count != 0);
                ajaxTableResult.SetRowsCount(count);
                return new JsonResult { Data = ajaxTableResult.ToJSON() };
            }
            catch (Exception ex)
            {
                // On failure, the exception message comes back as an ordinary JSON response.
                return new JsonResult { Data = ex.Message };
            }
        }
    }
}
