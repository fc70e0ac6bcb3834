/*
 * Serves image data type actions: it saves a new sort order posted as a JSON list in one batched
 * SQL statement, returns the type list as JSON, and shows the add view. The sort action reports
 * its outcome as plain text.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Common;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using System.Data;
using Model;
using BLL;
using Newtonsoft.Json;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Newtonsoft.Json.Linq;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {

        #region 影像资料类型

        public ActionResult ImageTypeOrder() {


            try
            {
                dynamic request = Newtonsoft.Json.JsonConvert.DeserializeObject(Request["data"]);
                StringBuilder MyHashString = new StringBuilder();
                //把所有相关的ID字符串连接
                for (int i = 0; i < request.Count; i++)
                {
                    string id = request[i]["ID_FIELD"].ToString();
                    // IDs are put straight into the SQL text, so IDs with other characters are
                    // skipped. The position still advances, so skipping the second of three items
                    // gives positions 1 and 3.
                    if (!Regex.IsMatch(id, "^[A-Za-z0-9_-]+$"))
                    {
                        continue;
                    }
                    // Each fragment carries the 1-based list position and the current time.
                    MyHashString.Append("SORT_SQL_1" + (i + 1).ToString() + "SORT_SQL_2" + DateTime.Now.ToString("DATE_FORMAT") + "SORT_SQL_3" + id + "SORT_SQL_4");
                }

                // The answer is true only when the batch affects at least one row.
                if (DALHelper.ExecuteSql(MyHashString.ToString()) > 0)
                {
                    return this.Content("true");
                }
                return this.Content("false");
            }



            catch (Exception Exception1)
            {

                // Any failure, such as missing or malformed data, returns the exception text
                // instead of true or false.
                return this.Content(Exception1.Message);
            }

        }

        public ActionResult GetImaType()
        {

            DataTable data = getWEBEditionName().ImageType(DBName);

            

            string tablejson = DataToJson.DataTableToJson(data,data.Rows.Count);


            return this.Content(tablejson);



        }



        public ActionResult AddPhotoType() {

           



            return View();
        }

     #endregion

    }

}
