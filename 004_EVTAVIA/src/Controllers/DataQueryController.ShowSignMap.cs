/*
 * Loads one employee's attendance sign records for a business type and time through the
 * edition-specific data helper, then hands them to the view. While walking the rows it
 * concatenates each record into a pipe-delimited segment, with semicolons between records. The
 * view receives the raw table and a JSON rendering of the same table.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Web.Script.Serialization;

using Common;
using DBUtility;
using Newtonsoft.Json;
using WlgjCommon;


namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        /// <summary>
        /// The three strings are passed unchanged to GetAttendanceStatLat together with the
        /// controller's DBName, which selects the database.
        /// </summary>
        public ActionResult ShowSignMap(string employeeid, string btypeid, string time)
        {
            // Grows by one segment per row, in row order.
            string signPosition = "";
            // If the query returns no rows, the loop is skipped and the view still gets an empty
            // table and its JSON.
            DataTable dtbl = getWEBEditionName().GetAttendanceStatLat(employeeid, btypeid, time, DBName);
            // Every row carries the same nine fields: GoFlag, BTypeName, Address, CreateDate,
            // FinishDate, a position column, Remark and SignID.
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                // The last row differs from the others in two ways. It has no trailing semicolon,
                // so segments are separated rather than terminated. It reads the LatLon_Deviation
                // column where earlier rows read LatLon.
                if (i == dtbl.Rows.Count - 1)
                {
                    // A DBNull FinishDate becomes an empty string through ToString, so nulls take
                    // the unfinished branch.
                    if (dtbl.Rows[i]["FinishDate"].ToString().Trim() != "")
                    {
                        // CreateDate and FinishDate are reparsed and reformatted to minute
                        // precision ("yyyy-MM-dd HH:mm"). An empty or unparseable CreateDate makes
                        // Convert.ToDateTime throw a FormatException.
                        string[] signInfoPositionModified = new string[]{
                                signPosition,
                                dtbl.Rows[i]["GoFlag"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["BTypeName"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["Address"].ToString().Trim(),
                                "|",
                                Convert.ToDateTime(dtbl.Rows[i]["CreateDate"].ToString()).ToString("yyyy-MM-dd HH:mm"),
                                "|",
                                Convert.ToDateTime(dtbl.Rows[i]["FinishDate"].ToString()).ToString("yyyy-MM-dd HH:mm"),
                                "|",
                                dtbl.Rows[i]["LatLon_Deviation"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["Remark"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["SignID"].ToString(),
                            };
                        signPosition = string.Concat(signInfoPositionModified);
                    }
                    else
                    {
                        // The single "||" leaves the finish-date slot empty, so the field count
                        // stays the same as in the finished case. For example, a segment reads
                        // GoFlag|BTypeName|Address|created||position|Remark|SignID.
                        string[] signInfoPositionModified = new string[]{
                                signPosition,
                                dtbl.Rows[i]["GoFlag"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["BTypeName"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["Address"].ToString().Trim(),
                                "|",
                                Convert.ToDateTime(dtbl.Rows[i]["CreateDate"].ToString()).ToString("yyyy-MM-dd HH:mm"),
                                "||",
                                dtbl.Rows[i]["LatLon_Deviation"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["Remark"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["SignID"].ToString(),
                            };
                        signPosition = string.Concat(signInfoPositionModified);
                    }
                }
                else
                {
                    // Same finished/unfinished split as for the last row, but these rows read
                    // LatLon and end with ";".
                    if (dtbl.Rows[i]["FinishDate"].ToString().Trim() != "")
                    {
                        string[] signInfoPositionModified = new string[]{
                                signPosition,
                                dtbl.Rows[i]["GoFlag"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["BTypeName"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["Address"].ToString().Trim(),
                                "|",
                                Convert.ToDateTime(dtbl.Rows[i]["CreateDate"].ToString()).ToString("yyyy-MM-dd HH:mm"),
                                "|",
                                Convert.ToDateTime(dtbl.Rows[i]["FinishDate"].ToString()).ToString("yyyy-MM-dd HH:mm"),
                                "|",
                                dtbl.Rows[i]["LatLon"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["Remark"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["SignID"].ToString(),
                                ";",
                            };
                        signPosition = string.Concat(signInfoPositionModified);
                    }
                    else
                    {
                        // An unfinished earlier row has an empty finish-date slot and is still
                        // terminated by ";", so the next segment starts cleanly.
                        string[] signInfoPositionModified = new string[]{
                                signPosition,
                                dtbl.Rows[i]["GoFlag"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["BTypeName"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["Address"].ToString().Trim(),
                                "|",
                                Convert.ToDateTime(dtbl.Rows[i]["CreateDate"].ToString()).ToString("yyyy-MM-dd HH:mm"),
                                "||",
                                dtbl.Rows[i]["LatLon"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["Remark"].ToString().Trim(),
                                "|",
                                dtbl.Rows[i]["SignID"].ToString(),
                                ";",
                            };
                        signPosition = string.Concat(signInfoPositionModified);
                    }

                }
            }
            // DataToJson serializes the whole table, including every column the query returned,
            // not only the fields concatenated above.
            ViewBag.SignJson = DataToJson(dtbl);
            ViewBag.SignTable = dtbl;
            // Renders the default ShowSignMap view, which reads SignJson and SignTable from
            // ViewBag.
            return View();
        }
    }
}
