/*
 * Answers a mobile page's GET request by looking up a dispatch record from the url parameter and
 * returning JSON built from data queries run against a connection string stored on that record.
 * The action first queries a fixed database with the url. It then reuses the same parameter list,
 * extended with values from the first dispatch row and the current time, for up to three further
 * queries. A time value on the dispatch row chooses between two branches that combine a data table
 * with one extra field from a second query. Every path, including exceptions caught by the
 * handler, serializes a ResponseData as text content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Data.SqlClient;
using BLL;
using ClassLibraryMD;
using ICSharpCode.SharpZipLib.Zip;
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.ServiceModel;
using DBUtility;
using System.Data.OleDb;
using NPOI.HSSF.UserModel;
using System.Security.Cryptography;
using System.Net.Http;
using System.Net.Http.Headers;
using Singletons;

namespace EVTAVIA.Controllers
{
    public class MobilePagesController : Controller
    {
        #region 页面跳转type=dispatcher时查询详情
        /// <summary>
        ///  页面跳转type=dispatcher时查询详情
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public ActionResult GetDispatchByUrl()
        {
            // Each returning branch fills in status and message; data is set only on Success paths
            // and stays unset on the NoTip and Error replies.
            ResponseData result = new ResponseData();
            try
            {
                #region 参数获取
                List<SqlParameter> list = new List<SqlParameter>();
                
                // Request[...] searches the query string, form, cookies and server variables, so
                // the url may arrive through any of them despite the HttpGet attribute.
                list.Add(new SqlParameter("@url", Request["url"]));
                #endregion

                #region 执行SQL
                // The array is taken before more parameters are added, so the dispatch lookup sees
                // only @url while the later queries get @url plus six more.
                SqlParameter[] sps = list.ToArray();

                //获取调度
                DataTable dtDispatch = new SqlHelper(StringTable.GetString(63096)).ExecuteDataset(StringTable.GetString(186027), sps).Tables[0];
                // Only the first dispatch row is read; any further rows are ignored. With no rows,
                // control falls through to the Error reply below.
                if (dtDispatch.Rows.Count > 0)
                {
                    #region 添加查询条件
                    list.Add(new SqlParameter(StringTable.GetString(186413), dtDispatch.Rows[0][StringTable.GetString(186428)].ToString()));
                    // Two renderings of the current time, in two formats read from the string
                    // table, become query parameters.
                    list.Add(new SqlParameter(StringTable.GetString(186441), DateTime.Now.ToString(StringTable.GetString(186462))));
                    list.Add(new SqlParameter(StringTable.GetString(186501), DateTime.Now.ToString(StringTable.GetString(186518))));
                    list.Add(new SqlParameter(StringTable.GetString(186557), dtDispatch.Rows[0][StringTable.GetString(186584)].ToString()));
                    list.Add(new SqlParameter(StringTable.GetString(186609), dtDispatch.Rows[0][StringTable.GetString(186628)].ToString()));
                    list.Add(new SqlParameter(StringTable.GetString(186645), dtDispatch.Rows[0][StringTable.GetString(155086)].ToString()));
                    #endregion

                    SqlParameter[] ps = list.ToArray();
                    // The data queries run on a connection string taken from the dispatch row
                    // itself, not on the fixed one used for the lookup.
                    string connection = dtDispatch.Rows[0][StringTable.GetString(186660)].ToString();
                    DataTable dtData = new SqlHelper(connection).ExecuteDataset(StringTable.GetString(186673), ps).Tables[0];
                    DataTable dtExpand = new SqlHelper(connection).ExecuteDataset(StringTable.GetString(187257), ps).Tables[0];
                    string expandColumn = StringTable.GetString(187526);

                    #region 返回结果
                    // The row read here is compared with the current time; while it is later than
                    // now, only the extra field decides success.
                    if (Convert.ToDateTime(dtDispatch.Rows[0][StringTable.GetString(187503)].ToString()) > DateTime.Now)
                    {
                        // Reaching here means the time parse succeeded; an empty time value makes
                        // Convert.ToDateTime throw into the catch block. Failing either check
                        // below yields NoTip with no data.
                        if (dtExpand.Rows.Count > 0)
                        {
                            // Reading expandColumn from a table that lacks that column throws and
                            // also ends in the catch block.
                            if (!string.IsNullOrEmpty(dtExpand.Rows[0][expandColumn].ToString()))
                            {
                                dtData.Columns.Add(expandColumn, typeof(string));
                                // Row 0 is only set when dtData has rows on this path.
                                if (dtData.Rows.Count > 0)
                                    dtData.Rows[0][expandColumn] = dtExpand.Rows[0][expandColumn].ToString();
                                result.data = dtData;
                                result.status = StatusCode.Success;
                                result.message = StringTable.GetString(187551);
                                return Content(JsonConvert.SerializeObject(result));
                            }
                            result.status = StatusCode.NoTip;
                            result.message = StringTable.GetString(187560);
                            return Content(JsonConvert.SerializeObject(result));
                        }
                        result.status = StatusCode.NoTip;
                        result.message = StringTable.GetString(187560);
                        return Content(JsonConvert.SerializeObject(result));
                    }

                    // Here the time is not later than now, so data rows alone decide the outcome;
                    // the extra field is attached only when present and non-empty, and a different
                    // message is sent when it is not.
                    if (dtData.Rows.Count > 0)
                    {
                        if (dtExpand.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dtExpand.Rows[0][expandColumn].ToString()))
                            {
                                dtData.Columns.Add(expandColumn, typeof(string));
                                dtData.Rows[0][expandColumn] = dtExpand.Rows[0][expandColumn].ToString();
                                result.data = dtData;
                                result.status = StatusCode.Success;
                                result.message = StringTable.GetString(187551);
                                return Content(JsonConvert.SerializeObject(result));
                            }
                            result.status = StatusCode.Success;
                            result.data = dtData;
                            result.message = StringTable.GetString(187571);
                            return Content(JsonConvert.SerializeObject(result));
                        }
                        result.status = StatusCode.Success;
                        result.data = dtData;
                        result.message = StringTable.GetString(187571);
                        return Content(JsonConvert.SerializeObject(result));
                    }

                    // With no data rows the reply is still Success, carrying the result of a third
                    // query on the same parameters instead.
                    result.status = StatusCode.Success;
                    result.message = StringTable.GetString(187580);
                    result.data = new SqlHelper(connection).ExecuteDataset(StringTable.GetString(187589), ps).Tables[0];
                    return Content(JsonConvert.SerializeObject(result));
                    #endregion
                }
                #endregion

                // Reached only when the dispatch lookup returned no rows.
                result.status = StatusCode.Error;
                result.message = "未有调度！";
                return Content(JsonConvert.SerializeObject(result));
            }
            catch (Exception)
            {
                result.status = StatusCode.Error;
                // A general message is returned; exception details are not sent to the client.
                result.message = "请求处理失败！";
                return Content(JsonConvert.SerializeObject(result));
            }
        }
        #endregion
    }
}
