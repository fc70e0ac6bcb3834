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

        /// <summary>
        /// The first page (pagesize rows; all when it is not a positive number) with the whole count.
        /// </summary>
        public string DataToJson(DataTable dt, string pagesize)
        {
            int size;
            if (dt == null || !int.TryParse(pagesize, out size) || size <= 0 || size >= dt.Rows.Count)
            {
                return DataTableToJson(dt);
            }
            DataTable page = dt.Clone();
            for (int i = 0; i < size; i++)
            {
                page.ImportRow(dt.Rows[i]);
            }
            return DataTableToJson(page, dt.Rows.Count);
        }

        public string DataToJSON(DataTable dt, int total)
        {
            return DataTableToJson(dt, total);
        }

        public string DataToJSON(DataTable dt)
        {
            return DataTableToJson(dt);
        }

        public string DoaTableToJson_v2(DataTable dt, int total)
        {
            return DataTableToJson(dt, total);
        }

        public string DataTableToJsonForDataGrid(DataTable dt, int total)
        {
            return DataTableToJson(dt, total);
        }

        public string DataTableToEasyUIDataGridJSON(DataTable dt, int total)
        {
            return DataTableToJson(dt, total);
        }

        public string TableToEasyui(DataTable dt, int total)
        {
            return DataTableToJson(dt, total);
        }

        public string DataTableToRecordsetJsonSmall(DataTable dt, int total)
        {
            return DataTableToJson(dt, total);
        }

        public string ToAjaxTableString(DataTable dt, int total)
        {
            return DataTableToJson(dt, total);
        }

        public string getJson(DataTable dt)
        {
            return JsonString(dt);
        }

        public string GetJsonByDataTable(DataTable dt)
        {
            return JsonString(dt);
        }

        public string DataTableToJsonSmall(DataTable dt)
        {
            return JsonString(dt);
        }

        public string ToJson(DataTable dt, int total)
        {
            return DataTableToJson(dt, total);
        }

        public string DataTableToJsonWithJsonNet(DataTable dt)
        {
            return JsonString(dt);
        }

        public string ToJson(DataTable dt)
        {
            return JsonString(dt);
        }

        public string ToJSON(DataTable dt)
        {
            return JsonString(dt);
        }

        public string Trans(DataTable dt)
        {
            return JsonString(dt);
        }

        public string JsonForList(DataTable dt)
        {
            return JsonString(dt);
        }

        public string GetResultObjectToJson(DataTable dt)
        {
            return JsonString(dt);
        }

        public string ListToJson(DataTable dt)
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
