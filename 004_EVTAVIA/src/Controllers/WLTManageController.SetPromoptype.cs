/*
 * Exposes three MVC actions that delegate to the object returned by getWEBEditionName(), always
 * passing the controller's DBName. GetUnitName turns the returned table into a JSON-shaped string,
 * SetPromoptype reports its outcome as "true" or an empty body, and GetNotStock returns one page
 * of rows with a total count.
 */
using DBUtility;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using System.CodeDom.Compiler;
using System.Data;
using System.Web.Mvc;
using WlgjCommon;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 单位名称
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUnitName(string typeid)
        {
            DataTable data = getWEBEditionName().GetUnitName(typeid, DBName);
            string strWhere = string.Empty;
            if (data != null && data.Rows.Count > 0)
            {
                strWhere = strWhere + "{\"ROOT\":[";
                foreach (DataRow dr in data.Rows)
                {
                    // Each row adds one object, copying Id into ID and labelName into NAME.
                    strWhere = strWhere + "{\"ID\":\"" + dr["Id"] + "\",\"NAME\":\"" + dr["labelName"] + "\"},";
                }
                strWhere = strWhere + "]}";
                return Content(strWhere);
            }
            else
            {
                // A null table and a table with zero rows both give an empty response body.
                return Content("");
            }
        }

        /// <summary>
        /// 设置类型
        /// </summary>
        /// <returns></returns>
        public ActionResult SetPromoptype(string typeid, string fieldValue, string fieldName, string type, string fieldValue2, string fieldName2, string billnumberid, string billType)
        {
            return getWEBEditionName().SetPromoptype(typeid, fieldValue, fieldName, fieldValue2, fieldName2, billnumberid, DBName, billType, TypeUseruuID) ? Content("true") : Content("");
        }
        #region 未投产
        /// <summary>
        /// 未投产
        /// </summary>
        /// <returns></returns>
        public ActionResult GetNotStock(string btypeid, string billNid, int pagesize, int page, string billType)
        {
            // A billNid that is null, empty or whitespace is replaced by the request value
            // selectBillnumber.
            if (string.IsNullOrWhiteSpace(billNid)) billNid = Request["selectBillnumber"];
            int totalCount = 0;
            // totalCount starts at 0 and is set by the callee through ref.
            DataTable data = getWEBEditionName().GetPromoStock(btypeid, billNid, pagesize, page, ref totalCount, DBName, billType, TypeUseruuID);
            var result = new AjaxTableResult<object>();
            result.SetRows(data);
            result.SetTotal(totalCount);
            // Success is false when totalCount stays 0, but the rows and total are still
            // serialized.
            result.Sucess(totalCount > 0);
            return Content(result.ToJsonString());
        }
        #endregion
    }
}
