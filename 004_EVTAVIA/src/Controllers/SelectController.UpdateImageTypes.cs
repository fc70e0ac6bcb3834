/*
 * Reads a URL-encoded JSON array from the request and turns each element into one SQL statement of
 * one of two shapes. It appends all the statements to a single text batch, runs them with one
 * DALHelper.ExecuteSql call and reports the outcome as a serialized ResponseData. Users without a
 * CurrentUserID are redirected before the request is read. The private helpers build
 * runtime-binder call sites so that members named by StringTable strings are read or invoked at
 * run time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web;
using System.Web.Mvc;
using BLL;
using Common;
using System.Data;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class SelectController : BaseController
    {

        #region 修改图片类型
        public ActionResult UpdateImageTypes()
        {
            // The login check comes first, so an anonymous caller never reaches the parsing or the
            // database work.
            if (string.IsNullOrEmpty(CurrentUserID))
            {
                return RedirectToAction(StringTable.GetString(117799), StringTable.GetString(65724));
            }
            ResponseData data = new ResponseData();
            try
            {
                // A missing or malformed field makes this parse or a later member access throw,
                // and the catch block below handles it.
                dynamic d = JsonConvert.DeserializeObject(HttpUtility.UrlDecode(Request[StringTable.GetString(192137)]));
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The loop bound is read from d by a runtime member lookup on every pass, and the
                // start and the step come from IntConstants.
                for (int i = IntConstants.GetInt(76836); i < GetDynamicMember(d, StringTable.GetString(137500)); i += IntConstants.GetInt(77912))
                {
                    dynamic item = d[i];
                    // A static string method named from StringTable picks the branch. It is
                    // applied to the result of invoking a member on one field of the item.
                    if (!InvokeStaticMember(typeof(string), StringTable.GetString(192148), InvokeDynamicMember(item[StringTable.GetString(192175)], StringTable.GetString(80471))))
                    {
                        InvokeDynamicAction(sb, StringTable.GetString(137352),
                            StringTable.GetString(192182) + SqlText(item[StringTable.GetString(138472)])
                            + StringTable.GetString(192263) + (i + IntConstants.GetInt(77320))
                            + StringTable.GetString(192284) + SqlText(item[StringTable.GetString(192301)])
                            + StringTable.GetString(137442) + DateTime.Now.ToString(StringTable.GetString(61572))
                            + StringTable.GetString(192314) + SqlText(item[StringTable.GetString(192175)])
                            + StringTable.GetString(28581));
                    }
                    else
                    {
                        // Each item in this shape gets its own freshly generated Guid and a value
                        // computed by a static DBUtility.Utils method from the item's field.
                        InvokeDynamicAction(sb, StringTable.GetString(137352),
                            StringTable.GetString(192339) + Guid.NewGuid().ToString(StringTable.GetString(40196)) + StringTable.GetString(98654)
                            + SqlText(item[StringTable.GetString(138472)]) + StringTable.GetString(98654)
                            + SqlText(InvokeStaticMember(typeof(DBUtility.Utils), StringTable.GetString(192557), InvokeDynamicMember(item[StringTable.GetString(138472)], StringTable.GetString(80471))))
                            + StringTable.GetString(99843) + SqlText(item[StringTable.GetString(192301)])
                            + StringTable.GetString(28587) + (i + IntConstants.GetInt(77908))
                            + StringTable.GetString(192574) + DateTime.Now.ToString(StringTable.GetString(61572))
                            + StringTable.GetString(101606));
                    }
                }

                // All statements reach the database in one call. If the loop never runs, an empty
                // string is still passed on.
                if (DALHelper.ExecuteSql(sb.ToString()) > IntConstants.GetInt(77980))
                {
                    data.Code = IntConstants.GetInt(77984);
                    data.Msg = StringTable.GetString(129070);
                }
                else
                {
                    data.Code = IntConstants.GetInt(77988);
                    data.Msg = StringTable.GetString(129079);
                }
                // Data is serialized to a string that Json encodes again, so the client receives a
                // JSON string holding the serialized object.
                return Json(JsonConvert.SerializeObject(data));
            }
            catch (Exception ex)
            {
                data.Code = IntConstants.GetInt(77992);
                // Binder failures, bad JSON and database errors all end here, and their message is
                // returned as Msg.
                data.Msg = ex.Message;
                return Json(JsonConvert.SerializeObject(data));
            }
        }
        #endregion

        /// <summary>
        /// Turns null into an empty string and doubles each single quote, so O'Neil becomes O''Neil
        /// before it is concatenated into the SQL text.
        /// </summary>
        private static string SqlText(object value)
        {
            string text = value == null ? null : value.ToString();
            return text == null ? string.Empty : text.Replace("'", "''");
        }

        /// <summary>
        /// Builds a new call site on each call and reads the named member of target at run time,
        /// with SelectController as the access context.
        /// </summary>
        private static dynamic GetDynamicMember(object target, string name)
        {
            var site = CallSite<Func<CallSite, object, object>>.Create(
                Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, name, typeof(SelectController),
                    new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            return site.Target(site, target);
        }

        /// <summary>
        /// Calls the named method on target with no arguments.
        /// </summary>
        private static dynamic InvokeDynamicMember(object target, string name)
        {
            var site = CallSite<Func<CallSite, object, object>>.Create(
                Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(CSharpBinderFlags.None, name, null, typeof(SelectController),
                    new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            return site.Target(site, target);
        }

        /// <summary>
        /// IsStaticType makes the binder treat type as the type itself, so the named static method
        /// is called with argument.
        /// </summary>
        private static dynamic InvokeStaticMember(Type type, string name, object argument)
        {
            var site = CallSite<Func<CallSite, Type, object, object>>.Create(
                Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(CSharpBinderFlags.None, name, null, typeof(SelectController),
                    new[]
                    {
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType | CSharpArgumentInfoFlags.IsStaticType, null),
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                    }));
            return site.Target(site, type, argument);
        }

        /// <summary>
        /// The receiver is bound as StringBuilder and argument by its runtime type, and
        /// ResultDiscarded drops the method's return value.
        /// </summary>
        private static void InvokeDynamicAction(StringBuilder target, string name, object argument)
        {
            var site = CallSite<Action<CallSite, StringBuilder, object>>.Create(
                Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(CSharpBinderFlags.ResultDiscarded, name, null, typeof(SelectController),
                    new[]
                    {
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null),
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                    }));
            site.Target(site, target, argument);
        }

    }
}
