/*
 * Serves image-type records as JSON and saves new or changed ones, building SQL text from request
 * values and templates fetched from StringTable. GetImageType runs a page query and a count query
 * that share the same optional filter. UpdateImageType picks one of two branches by whether one
 * request value is present. Each branch runs two lookups that can stop early with a message, then
 * builds one statement to run. Every value taken from the request passes through SqlText before it
 * is joined into the SQL.
 */
using DBUtility;
using Newtonsoft.Json;
using Singletons;
using System;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
  public partial class WLTManageController : BaseController
  {
    //图片类型json
    public ActionResult GetImageType(int page, int pagesize)
    {
      try
      {
        var s = "";

        // The filter is added only when this request value is non-empty; otherwise s stays empty
        // and both queries run without it.
        if (!string.IsNullOrEmpty(Request[StringTable.GetString(113201)]))
        {
          s = string.Concat(s, StringTable.GetString(399956),
              SqlText(Request[StringTable.GetString(113201)]), StringTable.GetString(108872));
        }
        var model = new AjaxTableResult<object>();
        // Template placeholders are filled in order: {0} is pagesize, {1} is the filter text s,
        // {2} is page.
        model.aaData =
            new DbHelperSQL().Query(string.Format(StringTable.GetString(399999), pagesize, s, page)).Tables[0];

        // The total is the number of rows the second query returns under the same filter, so all
        // matching rows are fetched just to be counted.
        model.totalRecord =
            new DbHelperSQL().Query(string.Format(StringTable.GetString(400517), s)).Tables[0].Rows.Count;

        model.Add("draw", true);
        return Content(JsonConvert.SerializeObject(model));
      }
      catch (Exception ex)
      {
        // Errors go back as plain text through the same Content channel as the JSON, so the caller
        // must tell them apart itself.
        return Content(ex.Message);
      }
    }

    //新增或修改图片类型
    public ActionResult UpdateImageType()
    {
      try
      {
        var sql = "";
        // This default flag is kept unless the lookup in the else branch finds no rows.
        var flag = StringTable.GetString(57646);

        // A non-empty value here selects the first branch, whose lookups and statement all include
        // this value; an empty one selects the second.
        if (!string.IsNullOrEmpty(Request[StringTable.GetString(113218)]))
        {
          DbHelperSQL db = new DbHelperSQL();
          if (db.Query(StringTable.GetString(400971) + SqlText(Request[StringTable.GetString(113184)]) +
                       StringTable.GetString(232330) + SqlText(Request[StringTable.GetString(113218)]) +
                       StringTable.GetString(28608)).Tables[0].Rows.Count > 0)
          {
            // Each of the two lookups returns its own message, so the caller learns which check
            // matched.
            return Content(StringTable.GetString(236174));
          }

          DbHelperSQL db2 = new DbHelperSQL();
          if (db2.Query(StringTable.GetString(401117) + SqlText(Request[StringTable.GetString(113201)]) +
                        StringTable.GetString(232330) + SqlText(Request[StringTable.GetString(113218)]) +
                        StringTable.GetString(28608)).Tables[0].Rows.Count > 0)
          {
            return Content(StringTable.GetString(236296));
          }

          sql = StringTable.GetString(401267) + SqlText(Request[StringTable.GetString(113184)]) +
                StringTable.GetString(115450) + SqlText(Request[StringTable.GetString(113201)]) +
                StringTable.GetString(97986) + SqlText(Request[StringTable.GetString(61151)]) +
                StringTable.GetString(237006) + DateTime.Now.ToString(StringTable.GetString(61572)) +
                StringTable.GetString(401358) + SqlText(Request[StringTable.GetString(113218)]) +
                StringTable.GetString(401387);
        }
        else
        {
          if (new DbHelperSQL().Query(StringTable.GetString(400971) +
                                      SqlText(Request[StringTable.GetString(113184)]) +
                                      StringTable.GetString(28575)).Tables[0].Rows.Count > 0)
          {
            return Content(StringTable.GetString(236174));
          }

          if (new DbHelperSQL().Query(StringTable.GetString(401117) +
                                      SqlText(Request[StringTable.GetString(113201)]) +
                                      StringTable.GetString(28575)).Tables[0].Rows.Count > 0)
          {
            return Content(StringTable.GetString(236296));
          }

          // When this query returns no rows, the flag value written by the statement is switched.
          if (new DbHelperSQL().Query(StringTable.GetString(400640)).Tables[0].Rows.Count < 1)
          {
            flag = StringTable.GetString(57925);
          }

          sql = StringTable.GetString(401416) + SqlText(Request[StringTable.GetString(113184)]) +
                StringTable.GetString(98654) + SqlText(Request[StringTable.GetString(113201)]) +
                StringTable.GetString(98654) + SqlText(Request[StringTable.GetString(61151)]) +
                StringTable.GetString(99843) + flag +
                StringTable.GetString(192574) + DateTime.Now.ToString(StringTable.GetString(61572)) +
                StringTable.GetString(108736);
        }

        // Success is judged by ExecuteSql's affected-row count; zero rows gives the second
        // message.
        if (new DbHelperSQL().ExecuteSql(sql) > 0)
        {
          return Content(StringTable.GetString(137511));
        }
        return Content(StringTable.GetString(137520));
      }
      catch (Exception ex)
      {
        return Content(ex.Message);
      }
    }

    private static string SqlText(string value)
    {
      // Doubling single quotes keeps a value inside a quoted SQL literal, for example it's becomes
      // it''s; null stays null.
      return value == null ? null : value.Replace("'", "''");
    }
  }
}
