/*
 * These actions back pages for editing bills and their linked product types and for a store line
 * settings list. Each one passes request values, plus the controller's DBName and usually
 * TypeUseruuID, to the object that getWEBEditionName() returns, then wraps the outcome with
 * GetOutString into a JSON response. Boolean outcomes become code 108316 when true and 108309 when
 * false. Paged queries fill an AjaxTableResult with a DataTable and a row count that the data call
 * sets through a ref parameter. Two actions only render a view, and one returns an empty response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Mvc;
using System.Data.OleDb;
using Newtonsoft.Json;
namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="staDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public ActionResult SaveAddHttpBill(string billnumberId,string httpBillName ,string btypeid,string staDate,string endDate,string pagetype)
        {
            //修改券模版功能,判断主表是否传id,判断是否有权限修改
            if (getWEBEditionName().BoolHttpBillBtype(billnumberId, DBName))
            {
                // When BoolHttpBillBtype returns true, the request is refused with code 201750 and
                // neither the update nor the insert runs.
                return Json(GetOutString(201750));
            }
            else
            {
                //修改&复制方法
                if (pagetype == "Edit")
                {
                    // The Edit path and the Add path pass identical arguments and differ only in
                    // which save method they call.
                    return getWEBEditionName().SaveUpdateHttpBill(billnumberId, httpBillName, btypeid, staDate, endDate, LoginId, DBName, TypeUseruuID) ? Json(GetOutString(108316)) : Json(GetOutString(108309));
                }
                else if (pagetype == "Add")
                {
                    return getWEBEditionName().SaveAddHttpBill(billnumberId, httpBillName, btypeid, staDate, endDate, LoginId, DBName, TypeUseruuID) ? Json(GetOutString(108316)) : Json(GetOutString(108309));
                }
                else
                {
                    // Any other pagetype, including null or a different letter case such as
                    // "edit", gets the failure code without touching any data.
                    return Json(GetOutString(108309));
                }
            }
        }
        /// <summary>
        /// 查询门店费用项目数据
        /// </summary>
        /// <returns></returns>
        public ActionResult GetHttpPtype(string billNid,int pagesize,int page)
        {
            // The header model is loaded here only so that its MaxVer can be returned with the
            // rows.
            Model_H_CMPeriodPromotion htemodel = Model_H_CMPeriodPromotion.GetItem(CurrentUser.C_OrgID, billNid, CurrentUser.C_UserID, CurrentUser.C_UserName);
            int total = 0;
            // total starts at 0 and is set by GetPromoPtype through ref; the first and seventh
            // arguments are fixed empty strings.
            DataTable dt = getWEBEditionName().GetPromoPtype("", billNid, pagesize, page, ref total, DBName, "", TypeUseruuID);
            AjaxTableResult<object> form = new AjaxTableResult<object>();
            form.rows = dt;
            form.total = total;
            form.MaxVer = htemodel.MaxVer;
            return Json(GetOutString(form));
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <returns></returns>
        public ActionResult SavePromoHttpPtpype(string billNid)
        {
            return getWEBEditionName().SavePromoHttpPtpype(billNid, DBName, TypeUseruuID) ? Json(GetOutString(108316)) : Json(GetOutString(108309));
        }
        /// <summary>
        /// 删除解除绑定
        /// </summary>
        /// <returns></returns>
        public ActionResult DelHttpPtype(string typeid,string billnid)
        {
            // Both typeid and billnid are passed on, so the unbinding applies to that one type
            // within that one bill.
            return getWEBEditionName().DelHttpPtype(typeid, billnid, DBName, TypeUseruuID) ? Json(GetOutString(108316)) : Json(GetOutString(108309));
        }
        /// <summary>
        /// 更改审核状态
        /// </summary>
        /// <returns></returns>
        [PermissionFilter(IsFilter = false)]
        public ActionResult HttpBillSee()
        {
            return View();
        }
        /// <summary>
        /// 清空正价数据
        /// </summary>
        /// <returns></returns>
        public ActionResult ClearHttpPromoPtype()
        {
            bool result = getWEBEditionName().ClearHttpPromoPtype(DBName, TypeUseruuID);
            // The client gets an empty response whatever ClearHttpPromoPtype returns.
            return new EmptyResult();
        }
        /// <summary>
        /// 储存模板上下线状态
        /// </summary>
        /// <returns></returns>
        public ActionResult IntoHttpBill(string staDate, string endDate, string btypeid,string billNid)
        {
            return getWEBEditionName().IntoHttpBill(staDate, endDate, btypeid, billNid, DBName, TypeUseruuID) ? Json(GetOutString(108316)) : Json(GetOutString(108309));
        }
        /// <summary>
        /// 导入一级分类种类的数据
        /// </summary>
        /// <returns></returns>
        public ActionResult ImportCMPeriodPromotionData(string staDate, string endDate, string btypeids)
        {
            try
            {
                // LoginId is passed here, but TypeUseruuID is not.
                bool b = getWEBEditionName().ImportCMPeriodPromotionData(staDate, endDate, btypeids, LoginId, DBName);
                return Json(GetOutString(b ? 108316 : 108309));
            }
            catch (Exception ex)
            {
                // Any exception from the import is turned into a JSON response through
                // GetOutString instead of propagating.
                return Json(GetOutString(ex));
            }
        }
        /// <summary>
        /// /门店线路设置界面
        /// </summary>
        /// <returns></returns>
        public ActionResult V_LineSetting()
        {
            return View();
        }
        /// <summary>
        /// 门店线路设置界面的查询语句
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBtypeLodeList(int pagesize,int page)
        {
            try
            {
                int total = 0;
                // The call takes page before pagesize, which is the reverse of this action's
                // parameter order, and it passes the always-true string "1=1" as its condition.
                DataTable dt = getWEBEditionName().GetTableBtypeLode(page, pagesize, ref total, "1=1", DBName);
                AjaxTableResult<object> form = new AjaxTableResult<object>();
                form.rows = dt;
                form.total =total;
                form.pageSize = total;
                return Json(GetOutString(form));
            }
            catch (Exception ex)
            {
                return Json(GetOutString(ex));
            }
        }
    }
}
