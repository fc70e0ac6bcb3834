/*
 * Defines response shapes for the DataTables grid. DataTablesReturn carries both the current
 * server-side key names and the older sEcho and aa-prefixed ones, and DataTablesAjaxReturn carries
 * only a data table.
 */
namespace EVTAVIA.Controllers
{
    public class DataTablesReturn
    {
        [Newtonsoft.Json.JsonProperty("draw")]
        public int draw { get; set; }

        [Newtonsoft.Json.JsonProperty("recordsTotal")]
        public int recordsTotal { get; set; }

        [Newtonsoft.Json.JsonProperty("recordsFiltered")]
        public int recordsFiltered { get; set; }

        [Newtonsoft.Json.JsonProperty("data")]
        public System.Data.DataTable data { get; set; }

        [Newtonsoft.Json.JsonProperty("error")]
        public string error { get; set; }
        /// <summary>
        /// These legacy members have no attributes and are written under their own names next to
        /// the current keys.
        /// </summary>
        public System.Data.DataTable aaData { get; set; }
        public int sEcho { get; set; }
        public int iTotalRecords { get; set; }
        public int iTotalDisplayRecords { get; set; }
        public string error_message { get; set; }
        public string errorMessage { get; set; }

    }
    public class DataTablesAjaxReturn
    {
        [Newtonsoft.Json.JsonProperty("data")]
        public System.Data.DataTable data { get; set; }
    }



}
