/*
 * Takes a JSON array of goods from the request's data field and sets each one's PtypeShowSortNum
 * in YX_ClientPtype to its 1-based position in that array, sending all updates as one batch.
 */
using System;
using DBUtility;
using System.Web;
using System.Web.Mvc;
using Model;
using Newtonsoft.Json;
using BLL;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        #region 后台菜单管理

        #region 方法

        #region 修改商品排序号

        /// <summary>
        /// 修改商品排序号
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdatePtypeShowSortNum()
        {
            // Callers who are not logged in are redirected before any data is read.
            if (!IsLogin())
                return RedirectToAction("Login", "User");

            string strSql = "";

            dynamic rows = JsonConvert.DeserializeObject(Request["data"]);
            for (int i = 0; i < rows.Count; i++)
            {
                string spIdText = Convert.ToString(rows[i]["sp_id"]);
                int spId;
                // A sp_id that fails to parse leaves spId at 0.
                int.TryParse(spIdText, out spId);
                // Position i becomes sort number i+1, so the third row gets 3.
                strSql = strSql + ("update YX_ClientPtype set PtypeShowSortNum=" + (i + 1).ToString() + ",UpdateTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where P_Id=" + spId) + ";";
            }

            // Any positive result counts as success, and zero or less returns the failure text.
            if (CurrentUser.DbHelper.ExecuteSql(strSql) > 0)
            {
                return Content("修改成功");
            }
            else
            {
                return Content("修改失败");
            }
        }

        #endregion

        #endregion
        #endregion
    }


}
