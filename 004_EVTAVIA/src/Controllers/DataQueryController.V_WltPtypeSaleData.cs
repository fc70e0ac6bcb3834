/*
 * Serves two JSON lookups: one reads sales data per product type, labelled with a business-area
 * name from one of two work-area joins, and the other finds an employee's id and name by login id.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using Newtonsoft.Json;
using Model;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.Configuration;
using Newtonsoft.Json.Linq;

namespace EVTAVIA.Controllers
{
/// <summary>
/// 数据查询
/// </summary>
  public partial  class   DataQueryController : BaseController
    {
        #region  吞吐率

        public ActionResult V_WltPtypeSaleData()
        {
            DataTable dt_all = DataQueryHelper.getDataTable(Request, "0");
            DataTable dt_ = DataQueryHelper.getDataTable(Request, "1");
            // Each sale row is joined to work areas twice, once by unit type and once by business
            // id, and the label takes whichever join gave a name; rows sort by ptypeid ascending,
            // then saleCodition descending.
            string sql = "    select   "
                       + "           punittypename="
                       + "  case when b.workareaname is null then c.workareaname " //业务区域
                       + "       when c.workareaname is null  then b.workareaname end "

                       + ",punittype,prowarenum,ptypeid,b.workflowrange,saleCodition,c.workareaname,c.provincename"
                       + "    from v_wltptypesaledata a"
                       + "    left join t_wltworkarea b"
                       + "    on a.punittype=b.punittypeid"
                       + "    left join t_wltworkarea c"
                       + "    on a.punittypebussid=c.id" +
                       "    where 1=1  order by  ptypeid ASC,  saleCodition DESC";
            var securityTable = DALHelper.GetDataTable(sql);
            // Json is called without AllowGet, so MVC refuses GET requests here.
            return Json(securityTable);
        }
        #endregion
        #region 查询到号人

        public ActionResult GetLodeByLoginID()
        {
            try
            {
                // A missing loginid becomes an empty string, and quotes are doubled before the
                // value goes into the literal, so O'Neil is sent as O''Neil.
                DataTable ss = DALHelper.GetDataTable("SELECT id, personname from Sys_Employe WHERE loginid='" + (Request["loginid"] ?? "").Replace("'", "''") + "'");
                return Content(JsonHelper.SerializeObject(ss));
            }
            catch (Exception ex)
            {
                // On failure the exception itself is serialized and returned as the response body,
                // not thrown.
                return Content(JsonHelper.SerializeObject(ex));
            }

        }
        #endregion

    }
}
