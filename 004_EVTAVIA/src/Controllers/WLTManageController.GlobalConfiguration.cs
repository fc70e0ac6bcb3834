/*
 * Builds the front-desk global configuration page: it loads the configuration rows, optionally
 * appends one in-memory row driven by a query-string flag, then scans the rows for six keyed
 * settings. Two of the settings are split on separator characters into individual view values, two
 * are remapped in place, and one is used to look up a display value in the database. The scanned
 * values, the full table, the current user name and a JSON-serialized query result are all handed
 * to the view through ViewData.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Model;
using BLL;
using DBUtility;
using Newtonsoft.Json.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;
using WlgjCommon;
using ClassLibraryMD;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        public ActionResult GlobalConfiguration()
        {
            DataTable dt_Configuration = getWEBEditionName().GetFrontDeskGlobalConfiguration(DBName);
            // Read from the request query string, so the extra row below depends only on the
            // caller's URL.
            string is_open_gps_return_system = PublicMethod.GetQueryString("is_open_gps_return_system");

            //如果页面传过来是否开启设置调用对象，则配置对象先设置完毕在执行操作
            if (is_open_gps_return_system == "153")
            {
                // The row is added to the in-memory DataTable only; Rows.Add does not write it
                // back to the database, but it does take part in the scan and reaches the view.
                DataRow drConfiguration = dt_Configuration.NewRow();

                drConfiguration[StringTable.GetString(77446)] = StringTable.GetString(323533);
                drConfiguration[StringTable.GetString(77484)] = StringTable.GetString(347257);
                drConfiguration[StringTable.GetString(69477)] = "";
                drConfiguration[StringTable.GetString(66265)] = StringTable.GetString(347268);
                drConfiguration[StringTable.GetString(68713)] = StringTable.GetString(347275);

                dt_Configuration.Rows.Add(drConfiguration);
            }

            string txtTripleSetting = ""; string txtSettingC = "";
            string txtPairSetting = ""; string txtSettingE = "";
            string txtSettingF = ""; string txtLookupCode = "";
            string keyField = StringTable.GetString(76832);
            string valueField = StringTable.GetString(66265);
            // Every row is checked against every key, so if two rows share a key the later row's
            // value wins.
            for (int i = 0; i < dt_Configuration.Rows.Count; i++)
            {
                DataRow row = dt_Configuration.Rows[i];
                if (Convert.ToString(row[keyField]) == StringTable.GetString(347344))
                {
                    txtTripleSetting = Convert.ToString(row[valueField]);
                }
                if (Convert.ToString(row[keyField]) == StringTable.GetString(347365))
                {
                    txtPairSetting = Convert.ToString(row[valueField]);
                }
                if (Convert.ToString(row[keyField]) == StringTable.GetString(347575))
                {
                    txtSettingC = Convert.ToString(row[valueField]);
                }
                if (Convert.ToString(row[keyField]) == StringTable.GetString(347781))
                {
                    // The mapped value is written back into the row itself, so the table passed to
                    // the view at the end shows the mapped form, not the stored one.
                    row[valueField] = Convert.ToString(row[valueField]) == StringTable.GetString(347808) ? StringTable.GetString(347848) : StringTable.GetString(347833);
                    txtSettingF = Convert.ToString(row[valueField]);
                }
                if (Convert.ToString(row[keyField]) == StringTable.GetString(347998))
                {
                    // Same in-place remapping as above: a value equal to the expected string maps
                    // to one result and anything else, including empty, maps to the other.
                    row[valueField] = Convert.ToString(row[valueField]) == StringTable.GetString(150409) ? StringTable.GetString(348029) : StringTable.GetString(347566);
                    txtSettingE = Convert.ToString(row[valueField]);
                }
                if (Convert.ToString(row[keyField]) == StringTable.GetString(348690))
                {
                    txtLookupCode = Convert.ToString(row[valueField]);
                }
            }

            // Defaults so these three keys always exist in ViewData even when the triple setting
            // is missing or splits into too few parts.
            ViewData[StringTable.GetString(348426)] = "";
            ViewData[StringTable.GetString(348437)] = "";
            ViewData[StringTable.GetString(348448)] = "";

            if (!string.IsNullOrEmpty(txtPairSetting))
            {
                // Splits on a single character whose code comes from IntConstants; an empty input
                // never reaches here because of the guard above.
                string[] pairParts = txtPairSetting.Split(new char[] { (char)IntConstants.GetInt(120404) });
                for (int k = 0; k < pairParts.Length; k++)
                {
                    // The part count is checked on every pass, so either both indexes are
                    // published or neither is; if the count is at or below the IntConstants
                    // threshold the ViewData keys stay unset.
                    if (pairParts.Length > IntConstants.GetInt(120412))
                    {
                        if (k == 0)
                        {
                            ViewData[StringTable.GetString(108375)] = pairParts[0];
                        }
                        if (k == 1)
                        {
                            ViewData[StringTable.GetString(108394)] = pairParts[1];
                        }
                    }
                }
            }

            if (!string.IsNullOrEmpty(txtTripleSetting))
            {
                // Same pattern as the pair setting: the first three parts fill the three keys
                // defaulted earlier, and any further parts are ignored.
                string[] tripleParts = txtTripleSetting.Split(new char[] { (char)IntConstants.GetInt(120496) });
                for (int k = 0; k < tripleParts.Length; k++)
                {
                    if (tripleParts.Length > IntConstants.GetInt(120504))
                    {
                        if (k == 0)
                        {
                            ViewData[StringTable.GetString(348426)] = tripleParts[0];
                        }
                        if (k == 1)
                        {
                            ViewData[StringTable.GetString(348437)] = tripleParts[1];
                        }
                        if (k == 2)
                        {
                            ViewData[StringTable.GetString(348448)] = tripleParts[2];
                        }
                    }
                }
            }

            if (!string.IsNullOrEmpty(txtSettingC))
            {
                ViewData[StringTable.GetString(348504)] = txtSettingC;
            }
            if (!string.IsNullOrEmpty(txtSettingE))
            {
                ViewData[StringTable.GetString(348620)] = txtSettingE;
            }
            if (!string.IsNullOrEmpty(txtSettingF))
            {
                ViewData[StringTable.GetString(348651)] = txtSettingF;
            }

            if (!string.IsNullOrEmpty(txtLookupCode))
            {
                // Single quotes in the code are doubled before it is placed inside the SQL text.
                string sql = StringTable.GetString(348727) + txtLookupCode.Replace("'", "''") + StringTable.GetString(62137);
                DataTable dtLookup = DbHelperSQL.Query(sql).Tables[0];
                if (dtLookup.Rows.Count > 0)
                {
                    ViewData[StringTable.GetString(348895)] = dtLookup.Rows[0][StringTable.GetString(69477)];
                }
                else
                {
                    // When the lookup finds no row, the raw code itself is shown instead, so the
                    // key is always set whenever a code exists.
                    ViewData[StringTable.GetString(348895)] = txtLookupCode;
                }
                ViewData[StringTable.GetString(348932)] = txtLookupCode;
            }

            ViewData["GetconfigurationByCustomerId"] = dt_Configuration;
            ViewData[StringTable.GetString(68269)] = GetCurrentUserName();
            // The query result's first table is converted to a JSON string for client-side use in
            // the view.
            ViewData[StringTable.GetString(348963)] = PublicMethod.DataTableToJson(DbHelperSQL.Query(StringTable.GetString(348982)).Tables[0]);
            return View();
        }
    }
}
