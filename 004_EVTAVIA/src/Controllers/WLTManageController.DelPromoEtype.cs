/*
 * Deletes records linking btype ids to a bill for the current branch and answers with the plain
 * text "true" or "fail". A request-field check picks one of two paths. One path builds the id list
 * from posted JSON and runs a SQL command itself. The other hands the same values to the object
 * returned by getWEBEditionName().
 */
using System.Web.Mvc;
using System.Web;
using Model;
using BLL;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Net.Http.Formatting;
using Microsoft.VisualBasic;
using DBUtility;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        #region 删除中间表

        /// <summary>
        /// 删除中间表
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billnumberid"></param>
        /// <param name="billType"></param>
        /// <returns></returns>
        public ActionResult DelPromoEtype(string btypeid, string billnumberid, string billType)
        {
            // A missing or empty argument falls back to the request value of the same name.
            if (string.IsNullOrEmpty(billnumberid))
                billnumberid = Request["billnumberid"];

            // The field's emptiness becomes 1 or 0 and is compared with a constant to choose the
            // branch.
            if ((string.IsNullOrEmpty(Request[StringTable.GetString(6362)]) ? 1 : 0) == IntConstants.GetInt(138608))
            {
                dynamic list = JsonConvert.DeserializeObject(Request[StringTable.GetString(84074)]);
                // The btypeid argument is discarded here and rebuilt from the JSON array.
                btypeid = "";
                for (int i = 0; i < list.Count; i++)
                {
                    // Only the last element skips the separator, so three ids join as wrapped-id,
                    // separator, wrapped-id, separator, wrapped-id. An empty array leaves btypeid
                    // empty.
                    if (i == list.Count - 1)
                        btypeid = btypeid + (StringTable.GetString(28575) + list[i][StringTable.GetString(158830)].ToString() + StringTable.GetString(28575));
                    else
                        btypeid = btypeid + (StringTable.GetString(28575) + list[i][StringTable.GetString(158830)].ToString() + StringTable.GetString(28575) + StringTable.GetString(28587));
                }

                DbHelperSQL db = new DbHelperSQL(ConnectionString);
                // The SQL template receives the id list, bill number, bill type and branch as
                // arguments 0 to 3.
                string sql = string.Format(StringTable.GetString(388922), btypeid, billnumberid, billType, BranchID);
                // Zero affected rows counts as failure.
                if (db.ExecuteSql(sql) > 0)
                    return Content("true");
                else
                {
                    return Content("fail");
                }
            }
            else
            {
                if (getWEBEditionName().DelPromoEtype(btypeid, billnumberid, ConnectionString, billType, BranchID))
                    return Content("true");
                else
                {
                    return Content("fail");
                }
            }
        }
        #endregion
    }
}
