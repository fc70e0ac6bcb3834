using System.Data;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Tables as the pages' grids read them: {"total": n, "rows": [...]}.
    /// </summary>
    public class DataTableJson
    {
        public string DataTableToJson(DataTable dt)
        {
            return DataTableToJson(dt, dt == null ? 0 : dt.Rows.Count);
        }

        public string DataTableToJson(DataTable dt, int total)
        {
            return JsonConvert.SerializeObject(new { total = total, rows = dt ?? new DataTable() });
        }

        public string ToJson(DataTable dt, int total)
        {
            return DataTableToJson(dt, total);
        }

        public string DataTableToJsonWithJsonNet(DataTable dt)
        {
            return JsonString(dt);
        }

        public string Dataset2Json(DataTable dt)
        {
            return JsonString(dt);
        }

        /// <summary>
        /// The rows alone, as an array of row objects.
        /// </summary>
        public string JsonString(DataTable dt)
        {
            return JsonConvert.SerializeObject(dt ?? new DataTable());
        }
    }
}
