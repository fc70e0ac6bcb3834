/*
 * Loads one record by an id from the query string and copies its fields into ViewData for the
 * view. The id and DBName go to UpdateBtypeModify on the object from getWEBEditionName(), and only
 * the first returned row is read. Each value goes under a key from StringTable; most keys equal
 * their column names, a few map to different columns, and one field is turned into one of two
 * fixed strings. The view is returned whether or not a row was found.
 */
using System;
using System.Data;
using System.Net.Http;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        public ActionResult UpdateBtypeModify()
        {
            // Convert.ToString gives null for a missing parameter, so the IsNullOrEmpty check
            // sends both missing and empty ids straight to the view with no ViewData set.
            string id = Convert.ToString(Request.QueryString[StringTable.GetString(68315)]);
            if (!string.IsNullOrEmpty(id))
            {
                DataTable rs = getWEBEditionName().UpdateBtypeModify(id, DBName);
                // With no rows, ViewData keeps no record values and the view renders without them.
                // Any extra rows beyond the first are ignored.
                if (rs.Rows.Count > 0)
                {
                    DataRow row = rs.Rows[0];
                    // DBNull.ToString() returns an empty string, so null columns reach the view as
                    // "". A column name absent from the table makes the row indexer throw.
                    ViewData[StringTable.GetString(403348)] = row[StringTable.GetString(403348)].ToString();
                    ViewData[StringTable.GetString(403367)] = row[StringTable.GetString(403367)].ToString();
                    // The match is exact and case-sensitive. Any other value, including "" from a
                    // null column, selects the second fixed string.
                    if (row[StringTable.GetString(403386)].ToString() == StringTable.GetString(57646))
                    {
                        ViewData[StringTable.GetString(403386)] = StringTable.GetString(403401);
                    }
                    else
                    {
                        ViewData[StringTable.GetString(403386)] = StringTable.GetString(403408);
                    }
                    ViewData[StringTable.GetString(230662)] = row[StringTable.GetString(230662)].ToString();
                    ViewData[StringTable.GetString(71802)] = row[StringTable.GetString(71802)].ToString();
                    ViewData[StringTable.GetString(188963)] = row[StringTable.GetString(188963)].ToString();
                    ViewData[StringTable.GetString(403415)] = row[StringTable.GetString(403415)].ToString();
                    ViewData[StringTable.GetString(403434)] = row[StringTable.GetString(403434)].ToString();
                    ViewData[StringTable.GetString(403453)] = row[StringTable.GetString(403453)].ToString();
                    ViewData[StringTable.GetString(403466)] = row[StringTable.GetString(403466)].ToString();
                    ViewData[StringTable.GetString(403479)] = row[StringTable.GetString(403479)].ToString();
                    ViewData[StringTable.GetString(403496)] = row[StringTable.GetString(403496)].ToString();
                    ViewData[StringTable.GetString(403513)] = row[StringTable.GetString(403513)].ToString();
                    ViewData[StringTable.GetString(403534)] = row[StringTable.GetString(403534)].ToString();
                    ViewData[StringTable.GetString(403555)] = row[StringTable.GetString(403555)].ToString();
                    ViewData[StringTable.GetString(403580)] = row[StringTable.GetString(403580)].ToString();
                    ViewData[StringTable.GetString(403601)] = row[StringTable.GetString(403601)].ToString();
                    // This key is the same one used to read the id from the query string, but its
                    // value comes from a different column, so the view gets the stored value, not
                    // the request's.
                    ViewData[StringTable.GetString(68315)] = row[StringTable.GetString(77262)].ToString();
                    ViewData[StringTable.GetString(403622)] = row[StringTable.GetString(403622)].ToString();
                    ViewData[StringTable.GetString(403647)] = row[StringTable.GetString(403647)].ToString();
                    ViewData[StringTable.GetString(69325)] = row[StringTable.GetString(80980)].ToString();
                    ViewData[StringTable.GetString(403666)] = row[StringTable.GetString(403687)].ToString();
                    ViewData[StringTable.GetString(403708)] = row[StringTable.GetString(403733)].ToString();
                    ViewData[StringTable.GetString(403748)] = row[StringTable.GetString(403767)].ToString();
                    ViewData[StringTable.GetString(403788)] = row[StringTable.GetString(403811)].ToString();
                    ViewData[StringTable.GetString(403824)] = row[StringTable.GetString(403824)].ToString();
                    ViewData[StringTable.GetString(403841)] = row[StringTable.GetString(403841)].ToString();
                }
            }
            // The default view for this action is returned on every path.
            return View();
        }
    }

}
