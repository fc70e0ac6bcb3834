/*
 * Backs the web screens for per-counterparty product stock alarm settings: listing them page by
 * page, changing their bounds, checking them, deleting them, and opening a customer image
 * statistics view. Each action gets a business-layer object from getWEBEditionName, makes one call
 * against DBName and returns the result as JSON through AjaxJson, or returns a view. The two
 * listing actions load the whole result table and cut one page out of it in memory.
 */
using System.Web;
using System.Web.Mvc;
using System.Net.Http;
using System.Data;
using System.Web.Script.Serialization;

using BLL;
using Model;
using DBUtility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        /// <summary>
        /// 返回往来单位预警设置明细
        /// </summary>
        public ActionResult GetCusPtypeAlarmSet(string btypeid, string ptypeid, int pageSize, int page)
        {
            // With no counterparty id, the action returns the view instead of JSON data.
            if (string.IsNullOrEmpty(btypeid))
            { return View(); }
            var bll = getWEBEditionName(); //核心BLL(方便指到指定数据库)
            var dt = bll.GetCusPtypeAlarmSet(btypeid, ptypeid, DBName);
            // Clone copies only the columns, so pageRows starts empty with the same schema as dt.
            var pageRows = dt.Clone();

            var returnObj = new AjaxTableResult<object>();
            // The loop treats page as a starting row index, not a page number. For example,
            // page=20 and pageSize=10 copies rows 20 to 29, and it stops early if dt has fewer
            // rows.
            for (int i = page; i < page + pageSize && i < dt.Rows.Count; i += 1)
            {
                pageRows.Rows.Add(dt.Rows[i].ItemArray);
            }
            returnObj.SetRows(pageRows);
            // hasMore depends only on pageSize, not on how many rows remain.
            returnObj.hasMore = pageSize > 0;
            // total is the full row count, not the size of the page, so the client can work out
            // how many pages there are.
            returnObj.total = dt.Rows.Count;
            return AjaxJson(returnObj);            
        }

        /// <summary>
        /// 修改预警设置库存上下限
        /// </summary>
        public ActionResult UpdatePtypeAlarmSetValue(string ptypeid, string fieldValue,string fieldValue2, string type, string billnumberid)
        {
            var bll = getWEBEditionName(); //核心BLL(方便指到指定数据库)
            var dt = bll.UpdatePtypeAlarmSetValue(ptypeid,fieldValue,fieldValue2, type, billnumberid, DBName);
            // The business call returns a count. Any value above zero gives label 108316 and zero
            // or less gives 108309, the same pair DelCusPtypeAlarmSet uses.
            if(dt > 0)
            {
                //成功
                return AjaxJson(LabelHelper.GetLabelText(108316));
            }
            else
            {
                
                return AjaxJson(LabelHelper.GetLabelText(108309));
            }
        }

        /// <summary>
        /// 按商品返回预警设置明细
        /// </summary>
        public ActionResult GetAlarmSetByPtype(string btypeid, int pageSize, int page)
        {
            var bll = getWEBEditionName(); //核心BLL(方便指到指定数据库)
            // An empty product id is passed, and there is no empty-btypeid guard here, unlike
            // GetCusPtypeAlarmSet.
            var dt = bll.GetCusPtypeAlarmSet(btypeid, "", DBName);
            var pageRows = dt.Clone();

            var returnObj = new AjaxTableResult<object>();
            for (int i = page; i < page + pageSize && i < dt.Rows.Count; i += 1)
            {
                pageRows.Rows.Add(dt.Rows[i].ItemArray);
            }
            returnObj.SetRows(pageRows);
            returnObj.hasMore = pageSize > 0;
            returnObj.total = dt.Rows.Count;
            return AjaxJson(returnObj);
        }

        /// <summary>
        /// 判断往来单位预警库存数量
        /// </summary>
        public ActionResult CheckCusPtypeAlarmSet(string btypeid)
        {
            var bll = getWEBEditionName(); //核心BLL(方便指到指定数据库)
            var dt = bll.CheckCusPtypeAlarmSet(btypeid, DBName);
            string msg = "";
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    msg += DataConvert.ToString(dt.Rows[i]["Name"]) + ",";
                }
                // This drops the trailing comma: names A and B become "A,B," and then "A,B". A
                // single row with an empty Name leaves "", so the success label is returned.
                msg = msg.Substring(0, msg.Length - 1);
            }
            if (string.IsNullOrEmpty(msg))
            {
                //成功
                return AjaxJson(LabelHelper.GetLabelText(98149));
            }
            else
            {
                // The joined names come before label 140377.
                return AjaxJson(msg + LabelHelper.GetLabelText(140377));
            }
        }

        /// <summary>
        /// 删除单个
        /// </summary>
        public ActionResult DelCusPtypeAlarmSet(string btypeid, string billnumberid)
        {
            var bll = getWEBEditionName(); //核心BLL(方便指到指定数据库)
            bool result = bll.DelCusPtypeAlarmSet(btypeid, billnumberid, DBName);
            if (result)
            {
                //成功
                return AjaxJson(LabelHelper.GetLabelText(108316));
            }
            else
            {

                return AjaxJson(LabelHelper.GetLabelText(108309));
            }
        }
        /// <summary>
        /// 客户图片统计
        /// </summary>
        public ActionResult CusSignimageCountcs()
        {
            // Loads the companies visible to the logged-in user, and the view gets them along with
            // the strDate and endDate values.
            DataTable dt = getWEBEditionName().GetWTCompaniesRights("", "", "", LoginUserInfo.userid, DBName, "");
            ViewBag.strDate = strDate;
            ViewBag.endDate = endDate;
            ViewBag.CompanyList = dt;
            return View();
        }
       
    }
}
