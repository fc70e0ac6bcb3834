/*
 * Deletes gift entries from an order and answers with JSON, "1" with "success" or "0". Missing
 * bill values are filled from the request, and group "1" users get a type list built from their
 * session catalog. A company setting then chooses between a direct database update and a call to
 * the edition object.
 */
using Common;
using DBUtility;
using Model;
using System.Web;
using System.Web.Mvc;
using BLL;
using Newtonsoft.Json;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.Util;
using NPOI.SS.Util;
using NPOI.POIFS.FileSystem;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        #region 已审核订单的的赠品删除

        /// <summary>
        /// 根据Id删除促销赠品类型
        /// </summary>
        /// <param name="typeid">类型Id</param>
        /// <param name="billnumberid">单据编号Id</param>
        /// <returns></returns>
        public ActionResult DelPromoPtypeByID(string typeid, string billnumberid, string billType)
        {
            // Falls back to the request value, then "0", so no null goes further.
            if (string.IsNullOrEmpty(billnumberid)) billnumberid = Request["billnumberid"] ?? "0";
            if (string.IsNullOrEmpty(billType)) billType = Request["billType"] ?? "0";
            // For these users the passed typeid is replaced; catalogs with TypeIDs 3 and 7 give
            // "3,7".
            if (currUser.GroupId == "1")
            {
                dynamic currsysuser = Session["logonuser"];
                typeid = "";
                for (int i = 0, l = currsysuser.Catalog.Count; i < l; i++)
                {
                    typeid += "," + currsysuser.Catalog[i].TypeID;
                }
                // Drops the leading comma; an empty catalog leaves typeid empty.
                if (typeid.Length > 0)
                    typeid = typeid.Substring(1);
            }
            if (DBOptSetting.GetSettingState(FormTypeEnum.CheckedOrderPromoP, currUser.Company) == "1")
            {
                DbHelperSQL dbHelperSQL = new DbHelperSQL();
                // Marks rows with Isdel=1 instead of removing them, and only in the user's
                // company.
                string sql = "update xstdpm set Isdel=1 where billtype=@billtype and billnumberid=@billnumberid and billfactory=@billfactory and Lb=2 and wwlx=0";
                var saveQty = dbHelperSQL.ExecuteSql(sql, new { typeid, billnumberid, billtype = billType, billfactory = currUser.Company });
                // No matched rows reports "0".
                if (saveQty > 0)
                    return Json(AjaxResult("1", "success"));
                else
                    return Json(AjaxResult("0"));
            }
            else
            {
                return getWEBEditionName().DelPromoPtypeByID(typeid, billnumberid, DBName, billType, TypeUseruuID) ? Json(AjaxResult("1", "success")) : Json(AjaxResult("0"));
            }
        }
        #endregion
    }
}
