/*
 * Builds one SQL batch from the posted JSON, appending for each item one of two statement shapes
 * chosen by an existing-count lookup, then runs the batch with a single ExecuteSql call.
 */
using BLL;
using DBUtility;
using DBUtility.WEBEditionName;
using Model;
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {

        #region 用户确认配送天数
        /// <summary>
        /// 保存客户的配送天数：已存在的记录更新，不存在的新增
        /// </summary>
        /// <returns></returns>
        public ActionResult SetCustomerDeliverDays()
        {
            try
            {
                dynamic d = JsonHelper.DeserializeJsonToObject(Request[""]);
                string cId = d[""].Value;
                StringBuilder strb = new StringBuilder();
                foreach (var item in d[""])
                {
                    // A positive count picks the first shape; otherwise the second, which puts the
                    // item value before the timestamp.
                    if (GetDeliverDaysCount(item[""].Value, this.ConnectionString) > 0)
                    {
                        strb.Append("" + SqlValue(cId) + "" + DateTime.Now.ToString("") + "" + SqlValue(item[""].Value) + "");
                    }
                    else
                    {
                        strb.Append("" + SqlValue(cId) + "" + SqlValue(item[""].Value) + "" + DateTime.Now.ToString("") + "");
                    }
                }
                // Zero affected rows, including an empty batch, yields the empty reply.
                if (new DbHelperSQL(this.ConnectionString).ExecuteSql(strb.ToString()) > 0)
                {
                    return Json("恭喜您，提交成功！");
                }
                return Json("");
            }
            catch (Exception ex)
            {
                // Any failure, such as malformed JSON or an SQL error, returns its message.
                return Json(ex.Message);
            }
        }

        private static string SqlValue(object value)
        {
            // Doubles single quotes for quoted SQL literals; a null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
    }

}
