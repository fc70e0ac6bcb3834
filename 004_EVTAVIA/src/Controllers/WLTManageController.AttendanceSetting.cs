/*
 * Fills ViewData for the AttendanceSetting view in one of two ways, chosen by comparing one
 * request field with a StringTable value. On a match it sets defaults: empty strings for text
 * entries and flags from IntConstants. Otherwise it echoes posted text fields and derives seven
 * option flags and two mode flags from substring tests on two posted values. Either way, two
 * methods found by reflection are then called with the entry under key 108424, and their results
 * are added before the view renders.
 */
using System.Reflection;
using System.Web.Mvc;
using Singletons;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 网联通管理
    /// </summary>
    public partial class WLTManageController : BaseController
    {

        public ActionResult AttendanceSetting()
        {
            // Request[...] yields null when the field is absent, so a missing field never matches
            // (unless the lookup also returns null) and control goes to the else branch.
            if (Request[StringTable.GetString(84055)] == StringTable.GetString(12103))
            {
                // The same key gets a different table string in the else branch, so the view can
                // tell which branch ran.
                ViewData[StringTable.GetString(84055)] = StringTable.GetString(12103);
                ViewData[StringTable.GetString(108424)] = StringTable.GetString(61539);
                // Text entries start as empty strings rather than null; keys 385730 and 381790 are
                // set only in the else branch and stay unset here.
                ViewData[StringTable.GetString(113201)] = "";
                // Each flag is the looked-up integer tested against zero, so any nonzero constant
                // gives true.
                ViewData[StringTable.GetString(385611)] = IntConstants.GetInt(135276) != 0;
                ViewData[StringTable.GetString(385620)] = IntConstants.GetInt(135280) != 0;
                ViewData[StringTable.GetString(385629)] = IntConstants.GetInt(135284) != 0;
                ViewData[StringTable.GetString(385638)] = IntConstants.GetInt(135288) != 0;
                ViewData[StringTable.GetString(385647)] = IntConstants.GetInt(135292) != 0;
                ViewData[StringTable.GetString(385656)] = IntConstants.GetInt(135296) != 0;
                ViewData[StringTable.GetString(385665)] = IntConstants.GetInt(135300) != 0;
                ViewData[StringTable.GetString(230578)] = "";
                ViewData[StringTable.GetString(108394)] = "";
                ViewData[StringTable.GetString(348426)] = "";
                ViewData[StringTable.GetString(348437)] = "";
                ViewData[StringTable.GetString(97624)] = "";
                ViewData[StringTable.GetString(61628)] = "";
                ViewData[StringTable.GetString(385674)] = "";
                ViewData[StringTable.GetString(385687)] = IntConstants.GetInt(135472) != 0;
                ViewData[StringTable.GetString(385700)] = IntConstants.GetInt(135476) != 0;
            }
            else
            {
                ViewData[StringTable.GetString(84055)] = StringTable.GetString(66901);
                // Copied from the request as is, so it may be null; it later becomes the argument
                // to both reflected calls.
                ViewData[StringTable.GetString(108424)] = Request[StringTable.GetString(108424)];

                string selectedOptions = Request[StringTable.GetString(379767)];
                // Emptiness becomes 1 (null or empty) or 0 and is compared with a looked-up
                // integer, so the constant decides which branch runs; the inner branch calls
                // Contains, which needs a non-null string.
                if ((string.IsNullOrEmpty(selectedOptions) ? 1 : 0) == IntConstants.GetInt(135528))
                {
                    // Contains is an ordinal substring test, so a token matches anywhere in the
                    // posted value; each of the seven checks picks one of two constants for its
                    // flag independently.
                    if (selectedOptions.Contains(StringTable.GetString(139269)))
                        ViewData[StringTable.GetString(385611)] = IntConstants.GetInt(135532) != 0;
                    else
                        ViewData[StringTable.GetString(385611)] = IntConstants.GetInt(135536) != 0;
                    if (selectedOptions.Contains(StringTable.GetString(139274)))
                        ViewData[StringTable.GetString(385620)] = IntConstants.GetInt(135540) != 0;
                    else
                        ViewData[StringTable.GetString(385620)] = IntConstants.GetInt(135544) != 0;
                    if (selectedOptions.Contains(StringTable.GetString(139279)))
                        ViewData[StringTable.GetString(385629)] = IntConstants.GetInt(135548) != 0;
                    else
                        ViewData[StringTable.GetString(385629)] = IntConstants.GetInt(135552) != 0;
                    if (selectedOptions.Contains(StringTable.GetString(139284)))
                        ViewData[StringTable.GetString(385638)] = IntConstants.GetInt(135556) != 0;
                    else
                        ViewData[StringTable.GetString(385638)] = IntConstants.GetInt(135560) != 0;
                    if (selectedOptions.Contains(StringTable.GetString(139289)))
                        ViewData[StringTable.GetString(385647)] = IntConstants.GetInt(135564) != 0;
                    else
                        ViewData[StringTable.GetString(385647)] = IntConstants.GetInt(135568) != 0;
                    if (selectedOptions.Contains(StringTable.GetString(139294)))
                        ViewData[StringTable.GetString(385656)] = IntConstants.GetInt(135572) != 0;
                    else
                        ViewData[StringTable.GetString(385656)] = IntConstants.GetInt(135576) != 0;
                    if (selectedOptions.Contains(StringTable.GetString(139264)))
                        ViewData[StringTable.GetString(385665)] = IntConstants.GetInt(135580) != 0;
                    else
                        ViewData[StringTable.GetString(385665)] = IntConstants.GetInt(135584) != 0;
                }
                else
                {
                    // Here all seven flags come from their own constants, regardless of what was
                    // posted.
                    ViewData[StringTable.GetString(385611)] = IntConstants.GetInt(135588) != 0;
                    ViewData[StringTable.GetString(385620)] = IntConstants.GetInt(135592) != 0;
                    ViewData[StringTable.GetString(385629)] = IntConstants.GetInt(135596) != 0;
                    ViewData[StringTable.GetString(385638)] = IntConstants.GetInt(135600) != 0;
                    ViewData[StringTable.GetString(385647)] = IntConstants.GetInt(135604) != 0;
                    ViewData[StringTable.GetString(385656)] = IntConstants.GetInt(135608) != 0;
                    ViewData[StringTable.GetString(385665)] = IntConstants.GetInt(135612) != 0;
                }

                string selectedMode = Request[StringTable.GetString(381825)];
                // Same 1-or-0 comparison as for the options; Contains below again needs a non-null
                // value.
                if ((string.IsNullOrEmpty(selectedMode) ? 1 : 0) == IntConstants.GetInt(135616))
                {
                    // One substring test sets both mode flags together, so the pair is always
                    // chosen as a unit.
                    if (selectedMode.Contains(StringTable.GetString(61923)))
                    {
                        ViewData[StringTable.GetString(385687)] = IntConstants.GetInt(135620) != 0;
                        ViewData[StringTable.GetString(385700)] = IntConstants.GetInt(135624) != 0;
                    }
                    else
                    {
                        ViewData[StringTable.GetString(385687)] = IntConstants.GetInt(135628) != 0;
                        ViewData[StringTable.GetString(385700)] = IntConstants.GetInt(135632) != 0;
                    }
                }
                else
                {
                    ViewData[StringTable.GetString(385687)] = IntConstants.GetInt(135636) != 0;
                    ViewData[StringTable.GetString(385700)] = IntConstants.GetInt(135640) != 0;
                }

                // Some posted fields land under ViewData keys that differ from their request
                // names, e.g. request key 381840 feeds ViewData key 348426.
                ViewData[StringTable.GetString(113201)] = Request[StringTable.GetString(113201)];
                ViewData[StringTable.GetString(348426)] = Request[StringTable.GetString(381840)];
                ViewData[StringTable.GetString(348437)] = Request[StringTable.GetString(385713)];
                ViewData[StringTable.GetString(97624)] = Request[StringTable.GetString(97624)];
                ViewData[StringTable.GetString(61628)] = Request[StringTable.GetString(381797)];
                ViewData[StringTable.GetString(385674)] = Request[StringTable.GetString(381790)];
                // Keys 230578 and 108394, set in the first branch, are left unset here.
                ViewData[StringTable.GetString(385730)] = Request[StringTable.GetString(385730)];
                ViewData[StringTable.GetString(381790)] = Request[StringTable.GetString(381790)];
            }

            // Adding NonPublic lets the lookup also find non-public instance methods declared on
            // the runtime type.
            BindingFlags lookupFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // GetMethod returns null if no method has the looked-up name and throws
            // AmbiguousMatchException if several do; the method must accept one argument
            // compatible with the value at key 108424. A value-type result is boxed before
            // storing.
            ViewData[StringTable.GetString(385737)] = GetType().GetMethod(StringTable.GetString(385750), lookupFlags)
                .Invoke(this, new object[] { ViewData[StringTable.GetString(108424)] });
            ViewData[StringTable.GetString(385789)] = GetType().GetMethod(StringTable.GetString(385812), lookupFlags)
                .Invoke(this, new object[] { ViewData[StringTable.GetString(108424)] });

            // View() with no name resolves the view from the action name and receives all ViewData
            // set above.
            return View();
        }

    }

}
