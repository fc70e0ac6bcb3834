/*
 * Reads the first worksheet of an Excel file into a DataTable through OLE DB, sends a generated
 * .xls file to the client, renders two views, and previews or applies a new visit cycle on
 * T_ShopEffici rows. The preview and save actions take the same request inputs: a start date, an
 * end date and a comma-separated grade list that ToSqlInList turns into quoted SQL literals. The
 * preview computes in its SELECT the end date that the save action then writes with an UPDATE of
 * the same filter. Both return exceptions as JSON through JsonHelper.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Web.Mvc;
using System.IO;
using System.Data.OleDb;
using DBUtility;
namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 读取Execl转table返回
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>获取到文件的数据</returns>
        public DataTable ReadExcelToTable(string path)
        {
            string connstring = "";
            FileInfo fi = new FileInfo(path);
            string attn = fi.Extension;
            // The provider follows the extension. ".xlsx" uses ACE with Excel 12.0, while ".xls"
            // and every other extension use Jet with Excel 8.0. The match is case-sensitive, so
            // ".XLSX" also falls to Jet.
            switch (attn)
            {
                case ".xls":
                    connstring = "Provider=Microsoft.Jet.OLEDB.4.0;data source=" + path + ";Extended Properties=Excel 8.0;";
                    break;
                case ".xlsx":
                    connstring = "Provider=Microsoft.ACE.OLEDB.12.0;data source=" + path + ";Extended Properties=Excel 12.0;";
                    break;
                default:
                    connstring = "Provider=Microsoft.Jet.OLEDB.4.0;data source=" + path + ";Extended Properties=Excel 8.0;";
                    break;

            }
            DataSet ds = null;
            OleDbConnection conn = new OleDbConnection(connstring);
            try
            {

                conn.Open();
                // Limiting the schema query to type "TABLE" lists the worksheets. If the list is
                // empty, Rows[0] throws.
                DataTable dtSheetName = conn.GetOleDbSchemaTable(
                                         System.Data.OleDb.OleDbSchemaGuid.Tables,
                                         new object[] { null, null, null, "TABLE" });

                // 获取第一个Sheet名称
                string firstSheetName = dtSheetName.Rows[0]["TABLE_NAME"].ToString();
                string sql;
                sql = "select * from " + firstSheetName;
                // The adapter gets the connection string rather than conn, so it opens its own
                // connection. conn is used only for the sheet lookup.
                OleDbDataAdapter ada = new OleDbDataAdapter(sql, connstring);
                ds = new DataSet();
                ada.Fill(ds);
                return ds.Tables[0];

            }
            finally
            {

                // Runs on return or on exception, so the schema connection is closed either way.
                conn.Close();
            }
        }
        /// <summary>
        /// 下载访销驳回单
        /// </summary>
        /// <returns></returns>
        public ActionResult DownLoadExcel()
        {
            string dname = string.Concat(DateTime.Now.ToString("yyyyMMdd_HHmmss_ff"), ".xls");
            // The file is looked up in BaseBll.UserTaskFilePath under a name built from the
            // current time in the form yyyyMMdd_HHmmss_ff. If no such file exists, reading Length
            // throws.
            FileInfo fileInfo = new FileInfo(BaseBll.UserTaskFilePath + dname);
            // The response is cleared first so that only these headers and the file bytes are
            // sent. The empty Content returned afterwards adds nothing.
            Response.ClearContent();
            Response.ClearHeaders();
            Response.Buffer = true;
            Response.ContentType = "application/ms-excel";
            Response.AddHeader("Content-Disposition", "attachment;   filename=" + Server.UrlEncode(dname));
            Response.AddHeader("Content-Length", fileInfo.Length.ToString());
            Response.WriteFile(fileInfo.FullName);
            Response.Flush();

            return base.Content("");
        }

        /// <summary>
        /// 定期拜访与执行
        /// </summary>
        /// <returns></returns>
        public ViewResult V_PeriodicCycle()
        {
            ViewBag.Type = Request.QueryString["Type"];
            return base.View();
        }
        /// <summary>
        /// 访销驳回设置
        /// </summary>
        /// <returns></returns>
        public ViewResult V_VisitRetry()
        {
            // The area table goes to the view as AreaLevel.
            DataTable dt = new DBUtility.WEBEditionName.Belrator_BTypeArea().GetBTypeAreaList("", "", 10000, 1, "", DBName);
            ViewBag.AreaLevel = dt;
            return base.View();
        }
        /// <summary>
        /// 获取访销驳回预览
        /// </summary>
        /// <returns></returns>
        public ActionResult GetRetryVisitPreview()
        {
            try
            {
                DateTime startTime = Convert.ToDateTime(Request["starttime"]);
                DateTime endTime = Convert.ToDateTime(Request["endtime"]); ;
                string strwhere = ToSqlInList(Request["strwhere"]);
                // .Days counts whole days and drops partial ones. For example, a start on the 1st
                // and an end on the 31st give 30. The SQL then reads dateadd(day,30-1,...), so the
                // new end falls 29 days after each row's performStarttime.
                int dateCount = (endTime - startTime).Days;

                // Selects rows that are not deleted, start on or after startTime and have a listed
                // grade. Names for the endorser and uploader come from v_users. endTime only sets
                // the cycle length, not the filter.
                string strSql = "select a.*,dateadd(day," + dateCount + "-1,a.performStarttime) as newendtime,(select NAME  from v_users where  code=a.ucode) as endorsername,(select NAME  from v_users where  code=a.creater) as uploadername from T_ShopEffici  as a where isdelete=0 and performStarttime>='" + startTime.ToString("yyyy-MM-dd") + "' and Customergrade in (" + strwhere + ") order by PerformEndTime desc";
                DataTable dt = new DbHelperSQL(DBName).Query(strSql).Tables[0];
                return base.Content(DataToJson.ToJson(dt));
            }
            catch (Exception ex)
            {
                return base.Content(JsonHelper.GetResultJson(ex));
            }
        }

        /// <summary>
        /// 保存访销驳回信息
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveVisitRetry()
        {
            try
            {

                DateTime startTime = Convert.ToDateTime(Request["starttime"]);
                DateTime endTime = Convert.ToDateTime(Request["endtime"]); ;
                string strwhere = ToSqlInList(Request["strwhere"]);
                int dateCount = (endTime - startTime).Days;
                // Uses the same filter and end-date expression as the preview. Cycle is set to the
                // day count, 30 in the example above.
                string strSql = "update T_ShopEffici set PerformEndTime=dateadd(day," + dateCount + "-1,performStarttime),Cycle=" + dateCount + " where isdelete=0 and performStarttime>='" + startTime.ToString("yyyy-MM-dd") + "' and Customergrade in (" + strwhere + ")";
                int result = new DbHelperSQL(DBName).ExecuteSql(strSql);
                // Returns "success" when at least one row changed and "info" when nothing matched.
                if (result > 0)
                {
                    return base.Content("success");
                }
                else
                {
                    return base.Content("info");
                }
            }
            catch (Exception ex)
            {
                return base.Content(JsonHelper.GetResultJson(ex));
            }
        }

        private static string ToSqlInList(string list)
        {
            if (string.IsNullOrEmpty(list))
            {
                return list;
            }
            // Each item is trimmed of spaces and outer quotes, has any inner quote doubled, and is
            // wrapped in quotes. For example, "A, 'B'" becomes "'A','B'". A null or empty input is
            // returned unchanged.
            return string.Join(",", list.Split(',').Select(item => "'" + item.Trim().Trim('\'').Replace("'", "''") + "'"));
        }
    }
    }
