/*
 * Controller actions that read dispatch grasp-field tables, grasp rules, bill modes and bill-type
 * fields and return them as JSON, and that list and save delivery users. Reads either run inline
 * SQL through AdminInfo.DataBase or call DataLink helpers. Writes build SQL text with values
 * passed through QuoteSqlValue and run it in one UpdateDataBySQL call. Failures are reported to
 * the caller as an exception message or a code in the response, not thrown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Mvc;
namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 获取派送抓取字段
        /// </summary>
        /// <returns></returns>
        public string GetDispatchGraspField()
        {
            // Only rows with DGF_STATE 0 are read, and the whole DataTable is serialized as a JSON
            // array with one object per row.
            string sql = @"SELECT * FROM T_DISPATCH_GRASP_FIELD T WHERE T.DGF_STATE=0";
            DataTable dt = AdminInfo.DataBase.GetDataBySQL(sql).Tables[0];
            return JsonConvert.SerializeObject(dt);
        }

        /// <summary>
        /// 获取派送回单抓取字段
        /// </summary>
        /// <returns></returns>
        public string GetDispatchWriteGraspBillField()
        {
            // Same pattern as GetDispatchGraspField, filtered on DWGB_STATE 0.
            string sql = @"SELECT * FROM T_DISPATCH_WRITE_GRASP_BILL T WHERE T.DWGB_STATE=0";
            DataTable dt = AdminInfo.DataBase.GetDataBySQL(sql).Tables[0];
            return JsonConvert.SerializeObject(dt);
        }

        /// <summary>
        /// 设置运单数据文件名
        /// </summary>
        /// <param name="dataField">数据字段</param>
        /// <param name="graspField">抓取字段</param>
        /// <param name="graspFieldName">抓取字段名称</param>
        /// <param name="billType">运单类型</param>
        public string SetDataFileName(string dataField, string graspField, string graspFieldName, string billType)
        {
            string result = "";
            try
            {
                string sql = @"SELECT * FROM T_DISPATCH_GRASP_RULE T WHERE T.DGR_GRASP_FIELD='{0}' AND DGR_BILL_TYPE='{1}' AND DGR_DATA_FIELD='{2}'";
                object[] param = new object[4];
                param[0] = QuoteSqlValue(graspField);
                param[1] = QuoteSqlValue(graspFieldName);
                param[2] = QuoteSqlValue(billType);
                param[3] = QuoteSqlValue(dataField);
                // string.Format fills the placeholders by index from param.
                result = string.Format(sql, param);

                // The built text is run through UpdateDataBySQL, and a positive return count
                // selects SetSuccess. Any exception is caught, and its message is returned as the
                // response string.
                if (AdminInfo.DataBase.UpdateDataBySQL(result) > 0)
                {
                    return SetSuccess();
                }
                else
                {
                    return SetFail();
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 获取抓取体积和重量字段
        /// </summary>
        /// <returns></returns>
        public string GetVolumeAndWeightGraspField()
        {
            // Unlike the other field lookups, this query has no state filter, so every row is
            // returned.
            string sql = @"SELECT * FROM volume_weight_grasp_field";
            DataTable dt = AdminInfo.DataBase.GetDataBySQL(sql).Tables[0];
            return JsonConvert.SerializeObject(dt);
        }

        /// <summary>
        /// 设置配送员
        /// </summary>
        /// <returns></returns>
        public ActionResult SetDeliveryUser()
        {
            return View();
        }

        /// <summary>
        /// 获取配送员信息
        /// </summary>
        /// <param name="selType">查询条件类型</param>
        /// <param name="nameORcode">姓名或编码</param>
        /// <param name="pagesize">每页条数</param>
        /// <param name="page">当前页码</param>
        public ActionResult GetDeliveryUser(string selType, string nameORcode, int pagesize, int page)
        {
            int recordCount = 0;
            DataTable dt = DataLink.GetDeliveryUser(base.AdminInfo, selType, nameORcode, pagesize, page, out recordCount);

            AjaxTableResult<object> result = new AjaxTableResult<object>();
            result.SetData(dt);
            // Success is true whenever the out count is zero or more, so an empty page still
            // counts as success.
            result.SetIsSuccess(recordCount >= 0);
            result.SetTotalRecords(recordCount);
            return base.Json(result.ToJson());
        }

        /// <summary>
        /// 修改配送员
        /// </summary>
        public ActionResult UpdateDeliveryUser()
        {
            try
            {
                // The raw request body is URL-decoded before JSON parsing. It is expected to hold
                // rowNo and a data array whose items each carry an id.
                StreamReader reader = new StreamReader(base.Request.InputStream);
                string reqParam = reader.ReadToEnd();

                JObject jobj = JObject.Parse(HttpUtility.UrlDecode(reqParam));
                string rowNo = Convert.ToString(jobj["rowNo"]);

                StringBuilder sqls = new StringBuilder();
                foreach (JToken item in jobj["data"])
                {
                    // Each id is checked against the database before any write runs. If an id that
                    // does not yet exist appears twice in data, two INSERT statements are
                    // generated.
                    if (DataLink.WLTManage.GetDeliveryUserCount(Convert.ToString(item["id"]), AdminInfo) > 0)
                    {
                        // The statements are joined with ';' into one batch, so every row gets the
                        // same rowNo in DUP_EXT1. The timestamp is taken again for each statement.
                        sqls.Append("UPDATE T_DELIVERY_USER_PROFILE SET DUP_EXT1='" + QuoteSqlValue(rowNo)
                            + "',DUP_UPDATE_TIME='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                            + "' WHERE DUP_ID='" + QuoteSqlValue(Convert.ToString(item["id"]))
                            + "';");
                    }
                    else
                    {
                        sqls.Append("INSERT INTO T_DELIVERY_USER_PROFILE (DUP_EXT1,DUP_ID,DUP_UPDATE_TIME) VALUES('" + QuoteSqlValue(rowNo)
                            + "','" + QuoteSqlValue(Convert.ToString(item["id"]))
                            + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                            + "');");
                    }
                }

                // The whole batch goes to the database in one call, and the returned count decides
                // success or failure. A parse or database exception returns its message as JSON.
                if (AdminInfo.DataBase.UpdateDataBySQL(sqls.ToString()) > 0)
                {
                    return Json(SetSuccess());
                }
                else
                {
                    return Json(SetFail());
                }
            }
            catch (Exception ex)
            {
                return Json(ex.Message);
            }
        }

        /// <summary>
        /// 获取运单模式
        /// </summary>
        /// <returns></returns>
        public string GetDispatchBillMode()
        {
            string result = string.Empty;
            // Only the first matching row is used. If no row has state 0 and mode type 0, the
            // method returns an empty string.
            DataTable dt = AdminInfo.DataBase.GetDataBySQL(@"SELECT * FROM T_BILL_MODE_SEND_MODE_REL WHERE BMSMR_STATE=0 AND BMSMR_MODE_TYPE=0").Tables[0];
            if (dt.Rows.Count > 0)
            {
                result = Convert.ToString(dt.Rows[0]["BMSMR_BILL_MODE"]);
            }
            return result;
        }

        /// <summary>
        /// 根据运单类型获取自定义字段
        /// </summary>
        /// <param name="type">运单类型</param>
        public string GetBillCustomFieldsByBillType(string type)
        {
            ResponseData res = new ResponseData();
            try
            {
                int recordCount = 0;
                int pagesize = 0;
                // A page size of 0 is passed to the DataLink lookup.
                DataTable dt = DataLink.WLTManage.GetBillCustomFieldsByBillType(type, pagesize, AdminInfo);
                res.SetData(dt);
                res.SetAffectRow(recordCount);
                // Code 1 marks success. The catch block sets code 0 and puts the exception message
                // in the response.
                res.SetCode(1);
                return JsonConvert.SerializeObject(res);
            }
            catch (Exception ex)
            {
                res.SetCode(0);
                res.SetMessage(ex.Message);
                return JsonConvert.SerializeObject(res);
            }
        }

        /// <summary>
        /// 根据运单类型获取抓取字段
        /// </summary>
        /// <param name="type">运单类型</param>
        public string GetAllGraspFieldByBillType(string type)
        {
            ResponseData res = new ResponseData();
            try
            {
                int recordCount = 0;
                // Same response shape as GetBillCustomFieldsByBillType, with the lookup keyed only
                // on the bill type.
                DataTable dt = DataLink.WLTManage.GetAllGraspFieldByBillType(type, AdminInfo);
                res.SetData(dt);
                res.SetAffectRow(recordCount);
                res.SetCode(1);
                return JsonConvert.SerializeObject(res);
            }
            catch (Exception ex)
            {
                res.SetCode(0);
                res.SetMessage(ex.Message);
                return JsonConvert.SerializeObject(res);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// a'b becomes a''b, and null is returned unchanged as null.
        /// </summary>
        private static string QuoteSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
