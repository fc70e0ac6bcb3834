/*
 * Serves the customer-information page and two supporting endpoints. CustomerInformation reads the
 * role, company and user from the session, loads top-level and child rows of T_BasRepair from that
 * company's database, and passes them to the view as JSON, together with a forbidden-groups table.
 * GetCustomerInformationTreeList returns the customer tree as JSON. SaveLatLong stores coordinates
 * through the edition object and answers with a one-character status.
 */
using System.Web;
using System.Web.Mvc;
using WlgjCommon;
using System.Data;
using System.Data.SqlClient;
using EVTAVIA;
using WLTGJ.DBUtility;


namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 客户信息
        /// </summary>
        /// <returns></returns>
        public ActionResult CustomerInformation()
        {
            string RoleType = SessionHelper.GetRoleTypeSession(this);

            //报修类型
            DataTable RepairType = new DataTable();
            if (RoleType == Common.Common.RoleTypeCustomer)
            {
                RepairType = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(SessionHelper.GetCompanyIDSession(this)), "SELECT id,caption FROM T_BasRepair WHERE parentId='0'").Tables[0];
            }
            else
            {
                RepairType = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(SessionHelper.GetCompanyIDSession(this)), "SELECT id,caption FROM T_BasRepair WHERE parentId='0'").Tables[0];
            }

            //报修公司
            System.Data.DataTable RepairCompany = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(SessionHelper.GetCompanyIDSession(this)), "SELECT id,caption FROM T_BasRepair WHERE parentId<>'0'").Tables[0];

            // When a query returns no rows, the ViewBag entry stays unset rather than holding an
            // empty JSON array, so the view must cope with a missing value.
            if (RepairType.Rows.Count > 0)
            {
                ViewBag.RepairTypeList = DataToJson.ToJson(RepairType);
            }
            if (RepairCompany.Rows.Count > 0)
            {
                ViewBag.RepairCompanyList = DataToJson.ToJson(RepairCompany);
            }

            // The forbidden groups depend on both the session user and the company, and they reach
            // the view as a raw DataTable, not JSON.
            DataTable forbList = DBCommon.WLT_GetForbiddenGroupsList(SessionHelper.GetUserIDSession(this), SessionHelper.GetCompanyIDSession(this));
            ViewBag.forbList = forbList;

            // The view receives the role string as-is, so it can vary what it shows by role.
            ViewBag.role = RoleType;

            return View();
        }


        public ActionResult GetCustomerInformationTreeList()
        {
            // The result of the edition object's tree query is serialized directly into the
            // response body.
            return Content(DataToJson.ToJson(getWEBEditionName().GetWLTCustomersTreeList(DBName, Request[""])));
        }


        /// <summary>
        /// 更新地图
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateMap()
        {
            return View();
        }

        /// <summary>
        /// 保存地图经纬度
        /// </summary>
        /// <param name="Lat">纬度</param>
        /// <param name="Long">经度</param>
        /// <returns></returns>
        public ActionResult SaveLatLong(string Lat, string Long, string typeid)
        {
            //经度，纬度保存成功返回1 失败返回2
            if (getWEBEditionName().SaveLatLong(Lat, Long, typeid, DBName) > 0)
            {
                // Any positive return counts as success, for example 1 updated row; zero or a
                // negative value falls through to "2".
                return Content("1");
            }
            else
            {
                return Content("2");
            }
        }
    }
}
