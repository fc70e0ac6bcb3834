/*
 * Reads a JSON payload from the request's data field and, for each entry in its list, queues
 * either an update or an insert into BOOK_CZRZ, stamping each row with the current year and month
 * as yyyyMM. All statements are sent together in one ExecuteSql call, and the result becomes an ok
 * or error message.
 */
using BLL;
using Model;
using NPOI.HSSF.UserModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using DBUtility;
using DBUtility.WEBEditionName;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {

        public ActionResult SetVisitOfMonth()
        {
            try
            {
                dynamic data = JsonConvert.DeserializeObject(Request["data"]);
                string sfjj = SqlText(data["sfjj"].Value);

                StringBuilder stringBuilder = new StringBuilder();
                foreach (var item in data["list"])
                {
                    //如果存在
                    if (Exists(item["sfzh"].Value, DbName) > 0)
                    {
                        stringBuilder.Append("update BOOK_CZRZ set sfjj = '" + sfjj + "', czsj = '" + DateTime.Now.ToString("yyyyMM") + "' WHERE sfzh = '" + SqlText(item["sfzh"].Value) + "';");
                    }
                    else
                    {
                        stringBuilder.Append("insert into BOOK_CZRZ (sfjj, sfzh, czsj) values ('" + sfjj + "','" + SqlText(item["sfzh"].Value) + "','" + DateTime.Now.ToString("yyyyMM") + "');");
                    }
                }
                // Only an affected-row count above zero gives ok; an empty list leaves the batch
                // string empty.
                if (new DbHelperSQLP(DbName).ExecuteSql(stringBuilder.ToString()) > 0)
                {
                    return ReturnMsg("ok");
                }
                return ReturnMsg("error");
            }
            catch (Exception ex)
            {
                // Any failure, including a malformed payload, is reported by returning the
                // exception message.
                return ReturnMsg(ex.Message);
            }
        }
    }
}
