/*
 * Serves shop-side views and JSON actions: a schedule page with its paged query, and a paged list
 * and stop-flag update for t_MoMoType records. Data actions wrap rows in AjaxTableResult and
 * return JSON, and any exception is caught and returned as a BaseResult.F failure. Page and page
 * size arrive as action arguments, while filters and update values are read from Request.
 */
using System.Data;
using System.Web.Mvc;
using DBUtility;
using EVTAVIA;
using WlgjCommon;
using System;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 排班查询
        /// </summary>
        /// <returns></returns>
        public ViewResult ScheduleQuery()
        {
            // Loads the ID and name of every shop for the page, taking the first table of the
            // result.
            PageData.PageStaffList = DALHelper.Query("select ShopID, ShopName from Shop").Tables[0];
            return View();
        }
        /// <summary>
        /// 排班查询
        /// </summary>
        /// <returns></returns>
        public ActionResult GetScheduleList(int page, int pagesize)
        {
            try
            {
                int dataCount = 0;
                // GetScheduleList returns one page and fills dataCount with the total by
                // reference; missing date and name filters become empty strings, and LoginId and
                // DBName are passed along.
                DataTable dt = getWEBEditionName().GetScheduleList(page, pagesize, ref dataCount,
                    Request["begindate"]??"", Request["enddate"]??"", LoginId, Request["staffName"] ?? "", DBName);
                var resData = new AjaxTableResult<object>();
                resData.Init(dt);
                // Whether any data exists is judged by the total count, not by the rows on this
                // page.
                resData.SetHaveData(dataCount != 0);
                resData.SetDataCount(dataCount);
                return Json(resData.ToJson());
            }
            catch (Exception ex)
            {
                return Json(BaseResult.F(ex));
            }
        }

        /// <summary>
        /// 修改备用金类型
        /// </summary>
        /// <returns></returns>
        public ActionResult V_UpdateMomoType()
        {
            return View();
        }

        /// <summary>
        /// 获取备用金类型列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetMomoTypeList(int page, int pageSize)
        {
            try
            {
                DbHelperSQL helper = DALHelper;
                // Numbering rows by ID gives a fixed order for paging; page 2 with size 10 keeps
                // rowNum 11 through 20.
                string sql = "declare @pageSize int = " + pageSize + "; declare @pageIndex int = " + page
                    + "; select * from (select row_number() over(order by ID) as rowNum, * from t_MoMoType) t where rowNum > (@pageIndex - 1) * @pageSize and rowNum <= @pageIndex * @pageSize";
                DataTable dt = helper.Query(sql).Tables[0];

                var resData = new AjaxTableResult<object>();
                resData.Init(dt);
                resData.SetHaveData(page == 1);
                // The total is the number of IDs in the whole table, whatever page was asked for.
                resData.SetDataCount(helper.Query("select ID from t_MoMoType").Tables[0].Rows.Count);
                return Json(resData.ToJson());
            }
            catch (Exception ex)
            {
                return Json(BaseResult.F(ex));
            }
        }

        /// <summary>
        /// 修改备用金标记类型
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateMemoTypeIsStop()
        {
            try
            {
                // The update runs only when both values are non-empty; otherwise a validation
                // failure is returned.
                if (!string.IsNullOrEmpty(Request["isStop"])
                    && !string.IsNullOrEmpty(Request["tid"]))
                {
                    DbHelperSQL helper = DALHelper;
                    string sql = "update t_MoMoType set isStop = @isStop where id = @tid";
                    int result = helper.DoSql(sql,
                        helper.NewParameter("@tid", Request["tid"]),
                        helper.NewParameter("@isStop", Request["isStop"]));
                    // Zero affected rows means no row had that id, so a failure is reported.
                    if (result > 0)
                    {
                        return Json(BaseResult.S("状态更新成功！"));
                    }
                    else
                    {
                        return Json(BaseResult.F("状态更新失败！"));
                    }
                }
                else
                {
                    return Json(BaseResult.F("提交的数据验证失败！"));
                }
            }
            catch (Exception ex)
            {
                return Json(BaseResult.F(ex));
            }
        }
    }
}
