/*
 * Renders the add-or-edit shop page: request values are copied into ViewData for the view, one is
 * kept in Session, and when an id is supplied a stored value read from the database replaces a
 * default.
 */
using BLL;
using DBUtility;
using Model;
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.ServiceModel;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 加载新增或修改店铺页面
        /// </summary>
        public System.Web.Mvc.ActionResult V_NewOrUpdateBtypeLode()
        {
            ViewData[StringTable.GetString(140535)] = Request[StringTable.GetString(140535)];
            // Kept in Session, not ViewData, so it stays available to later requests in the same
            // session.
            Session[StringTable.GetString(201772)] = Request[StringTable.GetString(201772)];
            ViewData[StringTable.GetString(16559)] = Request[StringTable.GetString(16559)];
            // The view key differs from the request key, and this request value is also the id
            // used for the lookup below.
            ViewData[StringTable.GetString(94573)] = Request[StringTable.GetString(74892)];
            ViewData[StringTable.GetString(108409)] = Request[StringTable.GetString(108409)];
            ViewData[StringTable.GetString(61151)] = Request[StringTable.GetString(61151)];
            ViewData[StringTable.GetString(138716)] = Request[StringTable.GetString(138716)];
            ViewData[StringTable.GetString(188750)] = Request[StringTable.GetString(188750)];

            string value = StringTable.GetString(201791);
            string id = Request[StringTable.GetString(74892)];
            if (!string.IsNullOrEmpty(id))
            {
                // Single quotes in the id are doubled before it is formatted into the query text.
                string sql = string.Format(StringTable.GetString(201806), id.Replace("'", "''"), StringTable.GetString(28575));
                DataTable d = DbHelperSQL.Query(DBName, sql).Tables[0];
                if (d.Rows.Count > 0)
                {
                    // Only the first row is read, and an empty column value leaves the default in
                    // place.
                    if (!string.IsNullOrEmpty(d.Rows[0][StringTable.GetString(201927)].ToString()))
                    {
                        value = d.Rows[0][StringTable.GetString(201927)].ToString();
                    }
                }
            }
            ViewData[StringTable.GetString(201946)] = value;

            return View();
        }
    }
}
