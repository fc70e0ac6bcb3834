/*
 * Runs three queries and turns their results into ViewData for the MobileConfiguration view. A
 * value from the first settings row decides whether rows of one function type are dropped. Three
 * other function types each supply a value column. The item rows are joined into one string
 * between an opening and a closing fragment. Each derived value reaches ViewData only when
 * non-empty, and the current user from CacheHelper is always added before the view is returned.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DBUtility;
using Model;
using Newtonsoft.Json;
using System.Text;
using System.Web.Services;
using WlgjCommon;
using BLL;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        public ActionResult MobileConfiguration()
        {
            DataTable Dt_Fun = DbHelperSQL.Query(Helpers.StringTable.GetString(354094)).Tables[0];   //功能列表
            DataTable Dt_Item = DbHelperSQL.Query(Helpers.StringTable.GetString(354516)).Tables[0];  //项目列表
            string Str_Set = "";
            DataTable Dt_Set = DbHelperSQL.Query(Helpers.StringTable.GetString(354784)).Tables[0];   //设置
            if (Dt_Set.Rows.Count > 0)
            {
                // Only the first row is read. If the query returns no rows, Str_Set keeps its
                // initial value.
                Str_Set = Dt_Set.Rows[0][Helpers.StringTable.GetString(149179)].ToString();
            }
            string Str_ParamA = "";
            string Str_ParamC = "";
            string Str_Json = Helpers.StringTable.GetString(354966);
            string Str_ParamB = "";

            // The table is stored by reference before the loop, so the rows the loop removes are
            // also missing from what the view receives.
            ViewData[Helpers.StringTable.GetString(138775)] = Dt_Fun;

            for (int n = 0; n < Dt_Fun.Rows.Count; n++)
            {
                string Str_Type = Dt_Fun.Rows[n][Helpers.StringTable.GetString(76832)].ToString();
                if (Str_Type == Helpers.StringTable.GetString(355015))
                {
                    if (Str_Set == Helpers.StringTable.GetString(61923))
                    {
                        // Removing a row shifts every later row down one index. Lowering n makes
                        // the loop's increment land on the row that moved into this slot. For
                        // example, with five rows and a removal at index 2, n becomes 1, then 2,
                        // which now holds the former row 3.
                        Dt_Fun.Rows.RemoveAt(n);
                        n -= 1;
                        continue;
                    }
                }
                if (Str_Type == Helpers.StringTable.GetString(355060))
                {
                    // If several rows share this type, the last one read wins. The same holds for
                    // the two types below.
                    Str_ParamA = Dt_Fun.Rows[n][Helpers.StringTable.GetString(66265)].ToString();
                }
                if (Str_Type == Helpers.StringTable.GetString(355091))
                {
                    Str_ParamB = Dt_Fun.Rows[n][Helpers.StringTable.GetString(66265)].ToString();
                }
                if (Str_Type == Helpers.StringTable.GetString(355112))
                {
                    Str_ParamC = Dt_Fun.Rows[n][Helpers.StringTable.GetString(66265)].ToString();
                }
            }

            for (int x = 0; x < Dt_Item.Rows.Count; x++)   //以字符串形式拼接JSON
            {
                // Only the final item row gets a different trailing fragment, so the separator
                // appears between entries and not after the last. With three items, rows 0 and 1
                // end with one fragment and row 2 with the other. With no items, the string is
                // just the opening fragment plus the closing one.
                if (x == Dt_Item.Rows.Count - 1)
                {
                    Str_Json = string.Concat(new string[] {
                        Str_Json,
                        Helpers.StringTable.GetString(348384),
                        Convert.ToString(Dt_Item.Rows[x][Helpers.StringTable.GetString(352468)]),
                        Helpers.StringTable.GetString(348405),
                        Convert.ToString(Dt_Item.Rows[x][Helpers.StringTable.GetString(138716)]),
                        Helpers.StringTable.GetString(62592)
                    });
                }
                else
                {
                    Str_Json = string.Concat(new string[] {
                        Str_Json,
                        Helpers.StringTable.GetString(348384),
                        Convert.ToString(Dt_Item.Rows[x][Helpers.StringTable.GetString(352468)]),
                        Helpers.StringTable.GetString(348405),
                        Convert.ToString(Dt_Item.Rows[x][Helpers.StringTable.GetString(138716)]),
                        Helpers.StringTable.GetString(67200)
                    });
                }
            }
            Str_Json = Str_Json + Helpers.StringTable.GetString(40411);

            if (!string.IsNullOrEmpty(Str_Json))
            {
                ViewData[Helpers.StringTable.GetString(40187)] = Str_Json;
            }
            // An empty parameter, including a type that matched no row, leaves its ViewData key
            // unset rather than set to an empty string.
            if (!string.IsNullOrEmpty(Str_ParamA))
            {
                ViewData[Helpers.StringTable.GetString(152993)] = Str_ParamA;
            }
            if (!string.IsNullOrEmpty(Str_ParamB))
            {
                ViewData[Helpers.StringTable.GetString(348459)] = Str_ParamB;
            }
            if (!string.IsNullOrEmpty(Str_ParamC))
            {
                ViewData[Helpers.StringTable.GetString(355151)] = Str_ParamC;
            }
            ViewData[Helpers.StringTable.GetString(162356)] = CacheHelper.GetUser();
            return View();
        }
    }
}
