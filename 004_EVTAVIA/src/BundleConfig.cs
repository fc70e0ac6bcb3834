/*
 * Registers the site's style and script bundles into the collection given at startup. Some bundle
 * names and included file paths are written inline, others come from StringTable.GetString lookups
 * by number. Every script bundle starts with json2, jquery.min.js and jquery-ui, and every style
 * bundle carries the bootstrap theme and both easyui sheets, so each bundle loads as a complete
 * set on its own.
 */
using System.Web;
using System.Web.Optimization;
using Singletons;

namespace EVTAVIA
{
    public class BundleConfig
    {

        public static void RegisterBundles(BundleCollection bundles)
        {
            // Clearing the ignore list drops the framework's default filename filters, so the
            // .min.js and .min.css files included below are bundled even when optimizations are
            // off.
            bundles.IgnoreList.Clear();
            #region Css
            // Only this style bundle uses bootstrap.css directly; the later style bundles put the
            // stylesheet looked up as 63931 in that first slot.
            bundles.Add(new StyleBundle("~/Content/Styles")
                .Include("~/Content/bootstrap/bootstrap.css")
                .Include("~/Content/bootstrap/css/bootstrap-theme.min.css")
                .Include("~/Content/bootstrap/css/easyui.css")
                .Include("~/Content/bootstrap/css/easyui-acc1.css")
                );
            #endregion
            #region Js
            // Files are emitted in the order they are included, so jquery.min.js is placed before
            // jquery-ui. Check that order before rearranging.
            bundles.Add(new ScriptBundle("~/bundles/Scripts")
                        .Include("~/Scripts/json2.min.js")
                        .Include("~/Scripts/jquery.min.js")
                        .Include("~/Scripts/jquery-ui-1.8.0.min.js"));
            #endregion
            #region Model Css
            // Same theme and easyui sheets as the base bundle, with the looked-up stylesheet
            // replacing bootstrap.css as the first file.
            bundles.Add(new StyleBundle("~/Content/EvidentCss")
                .Include(StringTable.GetString(63931))
                .Include("~/Content/bootstrap/css/bootstrap-theme.min.css")
                .Include("~/Content/bootstrap/css/easyui.css")
                .Include("~/Content/bootstrap/css/easyui-acc1.css"));
            #endregion
            #region ModelData Js
            // Page-data scripts: shared json2, jquery.min.js and jquery-ui come first, then the
            // looked-up scripts.
            bundles.Add(new ScriptBundle("~/Content/ModelDataJs")
                .Include("~/Scripts/json2.min.js")
                .Include("~/Scripts/jquery.min.js")
                .Include("~/Scripts/jquery-ui-1.8.0.min.js")
                .Include(StringTable.GetString(64013))
                .Include(StringTable.GetString(64086))
                .Include(StringTable.GetString(64187))
                .Include(StringTable.GetString(64234))
                .Include(StringTable.GetString(64295))
                );
            #endregion
            // The bundle path is itself a StringTable lookup, so views must render it by the same
            // resolved name; file order sets the CSS cascade, so later sheets override earlier
            // ones.
            bundles.Add(new StyleBundle(StringTable.GetString(64338))
                .Include(StringTable.GetString(63931))
                .Include("~/Content/bootstrap/css/bootstrap-theme.min.css")
                .Include(StringTable.GetString(64359))
                .Include("~/Content/bootstrap/css/easyui.css")
                .Include("~/Content/bootstrap/css/easyui-acc1.css")
                .Include(StringTable.GetString(64482))
                .Include(StringTable.GetString(64565))
                .Include(StringTable.GetString(64656)));
            // Shared libraries first, then six looked-up scripts; the final lookup, 65285, also
            // closes the last script bundle below.
            bundles.Add(new ScriptBundle(StringTable.GetString(64749))
                .Include("~/Scripts/json2.min.js")
                .Include("~/Scripts/jquery.min.js")
                .Include("~/Scripts/jquery-ui-1.8.0.min.js")
                .Include(StringTable.GetString(64776))
                .Include(StringTable.GetString(64823))
                .Include(StringTable.GetString(64886))
                .Include(StringTable.GetString(65005))
                .Include(StringTable.GetString(65139))
                .Include(StringTable.GetString(65285)));
            bundles.Add(new StyleBundle(StringTable.GetString(65368))
                .Include(StringTable.GetString(63931))
                .Include("~/Content/bootstrap/css/bootstrap-theme.min.css")
                .Include(StringTable.GetString(65395))
                .Include("~/Content/bootstrap/css/easyui.css")
                .Include("~/Content/bootstrap/css/easyui-acc1.css"));
            // Shared libraries plus two lookups, ending with the same 65285 script used by the
            // earlier bundle.
            bundles.Add(new ScriptBundle(StringTable.GetString(65474))
                .Include("~/Scripts/json2.min.js")
                .Include("~/Scripts/jquery.min.js")
                .Include("~/Scripts/jquery-ui-1.8.0.min.js")
                .Include(StringTable.GetString(65507))
                .Include(StringTable.GetString(65285)));

        }
    }
}
