/*
 * Serves the dropdown and pop-up selector screens. View actions return pages, and data actions
 * return JSON lists of employees, stocks, business units and their classes, areas and levels,
 * stores, branches, products, users and lodes. Most data actions either pass DBName to the
 * edition-specific object from getWEBEditionName or run SQL through DALHelper, then serialize a
 * DataTable. Paged selectors pair a page of rows with a total: some fetch the total with a
 * separate count call joined by DataToJson, others load the full list and copy a slice into a
 * cloned table. Some customer actions run one extra query per returned row to fill display
 * columns, and the WebResResult actions wrap rows, totals and exception messages into one response
 * object.
 */
using DBUtility.WEBEditionName;
using static Model.Belrator_Select_Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using EVTAVIA.Models;
using Model;
using System.IO;
using System.Data;
using System.Data.SqlClient;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 公用选择控制器
    /// </summary>
    public class CommonSelectorController : BaseController
    {
        /// <summary>
        /// Combines a page DataTable with a total into one JSON string; shared by every paged
        /// action below that fetches the page and the count separately.
        /// </summary>
        DataTableJson DataToJson = new DataTableJson();
        /// <summary>
        /// These three instances are created with each controller instance and reused across
        /// requests it serves: bc by GetBtypeDropDown and the class selectors, ba by the area
        /// selectors, bl by the level selectors.
        /// </summary>
        Belrator_BTypeClass bc = new Belrator_BTypeClass();
        Belrator_BTypeArea ba = new Belrator_BTypeArea();
        Belrator_BTypeLeveal bl = new Belrator_BTypeLeveal();

        #region 单位性质下拉框页面Action
        /// <summary>
        ///  单位性质下拉框页面Action
        /// </summary>
        public ActionResult GetEtypeDropDown()
        {
            JsonResult jr = new JsonResult();
            jr.Data = getWEBEditionName().GetEmployeeSelect(DBName).ToJson();
            // MVC's JsonResult rejects GET requests unless AllowGet is set, so without this line
            // the dropdown could not load by GET.
            jr.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return jr;
        }
        #endregion

        #region 仓库下拉框页面Action
        /// <summary>
        ///  仓库下拉框页面Action
        /// </summary>
        public ActionResult GetStockDropDown()
        {
            JsonResult jr = new JsonResult();
            // Same pattern as the action above: the data object's table is serialized and wrapped
            // so a GET request can read it.
            jr.Data = getWEBEditionName().GetStockAll(DBName).ToJson();
            jr.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return jr;
        }
        #endregion

        #region 往来单位类别下拉框页面Action
        /// <summary>
        ///  类别下拉框页面Action
        /// </summary>
        public ActionResult GetBtypeDropDown()
        {
            JsonResult jr = new JsonResult();
            // Arguments follow the order used by GetBTypeClassList below: empty type and search
            // text, page size 10000, page 1, empty parent, so the dropdown takes everything that
            // fits in one 10000-row page.
            jr.Data = bc.GetBTypeClassList("", "", 10000, 1, "", DBName).ToJson();
            jr.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return jr;
        }
        #endregion

        /// <summary>
        /// 名称或编码模糊查询选择器
        /// </summary>
        public ActionResult ClientSelector()
        {
            return View();
        }

        /// <summary>
        /// 名称或编码模糊查询选择器
        /// </summary>
        /// <param name="selType">查询类别1：精确 2：模糊</param>
        /// <param name="nameORcode">名称或编码</param>
        /// <param name="parid">父类</param>
        public ActionResult GetClientName(string selType, string nameORcode, String parid, int pagesize, int page)
        {
            // The data object applies the search type, text, paging and parent; the loop below
            // then rewrites each returned row's TypeName.
            DataTable dt = getWEBEditionName().GetcustomerSelect(selType, nameORcode, pagesize, page, parid, DBName);
            if (dt.Rows.Count > 0)
            {
                // One extra query runs per row, so a page of n rows costs n+1 database calls.
                foreach (DataRow row in dt.Rows)
                {
                    // Only class rows not marked deleted are matched; a TypeID with no live class
                    // leaves the row's TypeName as the data object returned it.
                    string typeCode = "select FullTypeCode from Belrator_BTypeClass where IsDelete=0 and ID = @ID";
                    object fid = row["TypeID"];
                    // A null TypeID is sent as an empty string instead of leaving the parameter
                    // without a value.
                    string aa = fid == null ? null : fid.ToString();
                    SqlParameter[] typeParameters =
                    {
                        new SqlParameter("@ID", (object)aa ?? string.Empty)
                    };
                    // Tables[0] is the single result set of the lookup; an empty table skips the
                    // rewrite below.
                    DataTable typeNames = this.DALHelper.ExecuteQueryWithParam(typeCode, typeParameters).Tables[0];
                    if (typeNames.Rows.Count > 0)
                    {
                        string textTypeNames = "";
                        // Values are joined with commas and no trailing separator, e.g. two
                        // matches "A" and "B" give "A,B".
                        for (int i = 0; i < typeNames.Rows.Count; i++)
                        {
                            if (i == typeNames.Rows.Count - 1)
                            {
                                textTypeNames += typeNames.Rows[i]["TypeName"].ToString();
                            }
                            else
                            {
                                textTypeNames += typeNames.Rows[i]["TypeName"].ToString() + ",";
                            }
                        }
                        row["TypeName"] = textTypeNames;
                    }
                }
            }

            //获取页面控件编号对应的数据
            return ToJsonResult(DataToJson.ToJson(dt, getWEBEditionName().GetcustomerSelect(selType, nameORcode, parid, DBName)));
        }

        /// <summary>
        /// Returns a plain JSON string rather than an ActionResult: the page of business units plus
        /// the count the data object fills, wrapped by API.Result with code 200.
        /// </summary>
        public string GetSimpleCallPlanBtype(string selectType, string search, string parid, string etypeid, int pageSize, int page)
        {
            int count = 0;
            // count starts at 0 and is filled through the ref argument; it is reported as the
            // total next to the page.
            DataTable dt = getWEBEditionName().GetSimpleCallPlanBtype(selectType, search, parid, pageSize, page, ref count, DBName);

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    string typeCode = "select FullTypeCode from Belrator_BTypeClass where ID = @ID";
                    SqlParameter[] typeParameters =
                    {
                        new SqlParameter("@ID", string.Concat(etypeid, row["TypeID"]))
                    };
                    DataTable typeNames = this.DALHelper.ExecuteQueryWithParam(typeCode, typeParameters).Tables[0];

                    if (typeNames.Rows.Count > 0)
                    {
                        // Collects every matched id/name pair for this row before serializing them
                        // together.
                        var tuples = new List<LodeTemplate>();//声明创建类型数据
                        // With exactly one match the row also receives that LodeID; with several,
                        // LodeID keeps the value it came with and only the list records all pairs.
                        if (typeNames.Rows.Count == 1)
                        {
                            var tems = new LodeTemplate();
                            tems.LodeID = typeNames.Rows[0]["LodeID"].ToString();
                            tems.LodeName = typeNames.Rows[0]["LodeName"].ToString();
                            tuples.Add(tems);
                            row["LodeID"] = typeNames.Rows[0]["LodeID"].ToString();
                        }
                        else
                        {
                            foreach (DataRow row1 in typeNames.Rows)
                            {
                                var tems = new LodeTemplate();
                                tems.LodeID = row1["LodeID"].ToString();
                                tems.LodeName = row1["LodeName"].ToString();
                                tuples.Add(tems);
                            }
                        }
                        // LodeName ends up holding a JSON array of LodeID/LodeName objects, e.g.
                        // two matches give a two-element array.
                        row["LodeName"] = tuples.ToJson();
                    }
                }
            }

            // Rows without a matching class keep their original LodeID and LodeName.
            return API.Result.SetResult(200, count, dt).ToJson();
        }

        /// <summary>
        /// Carrier for one id/name pair; a list of these is serialized into a row's LodeName
        /// column.
        /// </summary>
        public class LodeTemplate
        {
            public string LodeID { get; set; }
            public string LodeName { get; set; }
        }

        /// <summary>
        /// 名称或编码模糊查询选择器（退回专用）
        /// </summary>
        /// <param name="parid">父类</param>
        [HttpPost]
        public ActionResult GetBackClientName(String parid, int pagesize, int page)
        {
            // Same per-row TypeName rewrite as GetClientName, but the page is filtered only by
            // parent and the action answers only POST requests.
            DataTable dt = getWEBEditionName().GetBackcustomerSelect(pagesize, page, parid, DBName);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    string typeCode = "select FullTypeCode from Belrator_BTypeClass where IsDelete=0 and ID = @ID";
                    object fid = row["TypeID"];
                    string aa = fid == null ? null : fid.ToString();
                    SqlParameter[] typeParameters =
                    {
                        new SqlParameter("@ID", (object)aa ?? string.Empty)
                    };
                    DataTable typeNames = this.DALHelper.ExecuteQueryWithParam(typeCode, typeParameters).Tables[0];
                    if (typeNames.Rows.Count > 0)
                    {
                        string textTypeNames = "";
                        for (int i = 0; i < typeNames.Rows.Count; i++)
                        {
                            if (i == typeNames.Rows.Count - 1)
                            {
                                textTypeNames += typeNames.Rows[i]["TypeName"].ToString();
                            }
                            else
                            {
                                textTypeNames += typeNames.Rows[i]["TypeName"].ToString() + ",";
                            }
                        }
                        row["TypeName"] = textTypeNames;
                    }
                }
            }

            //获取页面控件编号对应的数据
            return ToJsonResult(DataToJson.ToJson(dt, getWEBEditionName().GetBackcustomerSelect(parid, DBName)));
        }

        /// <summary>
        /// 名称或编码模糊查询选择器--更多
        /// </summary>
        public ActionResult ClientSelectorMore()
        {
            // The parent id from the request is handed to the view so the larger selector opens
            // under the same parent.
            ViewBag.ParID = Request["parid"];
            return View();
        }

        /// <summary>
        /// 人员选择器
        /// </summary>
        public ActionResult SalesmanSelector()
        {
            return View();
        }

        /// <summary>
        /// 人员选择器--更多
        /// </summary>
        public ActionResult SalesmanSelectorMore()
        {
            // ViewData takes the id from the query string only, while the checks below use
            // Request[...], which also searches form, cookie and server variables.
            ViewData["EmployeeID"] = Request.QueryString["EmployeeID"];

            if (!string.IsNullOrEmpty(Request["EmployeeID"]))
            {
                SqlParameter[] parameters =
                {
                    new SqlParameter("@EmployeeID", Request["EmployeeID"])
                };
                // Selects the direct children of the requested employee.
                DataTable dt = this.DALHelper.ExecuteQueryWithParam("select ID from Belrator_Employee where ParentID = @EmployeeID", parameters).Tables[0];
                string employeeIDs = "";
                // The lowest-ID employee not marked deleted always heads the list.
                object rootID = this.DALHelper.GetSingle("select top 1 ID from Belrator_Employee where IsDelete = 0 order by ID");
                // Order is root, requested employee, then children: root 1, employee 5 and
                // children 7 and 8 give "1,5,7,8". With no children a trailing comma stays
                // ("1,5,"), and a null root makes the list start with a comma.
                employeeIDs = employeeIDs + (rootID == null ? null : rootID.ToString()) + "," + Request["EmployeeID"] + ",";
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i == dt.Rows.Count - 1)
                        {
                            employeeIDs += dt.Rows[i]["ID"].ToString();
                        }
                        else
                        {
                            employeeIDs += dt.Rows[i]["ID"].ToString() + ",";
                        }
                    }
                }
                // Set only when an EmployeeID was supplied; otherwise the view gets no
                // EmployeeIDs.
                ViewBag.EmployeeIDs = employeeIDs;
            }

            // A non-empty BillerName puts the view into biller mode through IsBiller "1".
            if (!string.IsNullOrEmpty(Request["BillerName"]))
            {
                ViewBag.BillerName = Request["BillerName"];
                ViewBag.IsBiller = "1";
            }

            return View();
        }

        /// <summary>
        /// 获取用户列表--更多
        /// </summary>
        /// <param name="selType">查询类别1：精确 2：模糊</param>
        /// <param name="nameORcode">名称或编码</param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public ActionResult GetUserListMore(string selType, string nameORcode, int pagesize, int page, string strWhere)
        {
            string sqlWhere = string.Empty;
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Branch limiting needs both the LimitBranch flag and a role other than "2"; role "2"
            // sees every branch even when limiting is requested.
            if (!string.IsNullOrEmpty(Request["LimitBranch"]))
            {
                if (this.RoleID != "2")
                {
                    sqlWhere += " and BranchID = @BranchID";
                    // A missing BranchID is sent as an empty string.
                    parameters.Add(new SqlParameter("@BranchID", (object)Request["BranchID"] ?? string.Empty));
                }
            }

            // selType "1" matches code or full name exactly and "2" matches either as a substring;
            // any other value adds no name filter. The search text always goes in as a parameter,
            // including inside the LIKE pattern.
            if (selType == "1")
            {
                sqlWhere += " and (UserCode = @nameORcode or FullName = @nameORcode)";
                parameters.Add(new SqlParameter("@nameORcode", (object)nameORcode ?? string.Empty));
            }
            else if (selType == "2")
            {
                sqlWhere += " and (UserCode like '%' + @nameORcode + '%' or FullName like '%' + @nameORcode + '%')";
                parameters.Add(new SqlParameter("@nameORcode", (object)nameORcode ?? string.Empty));
            }

            // Only users not deleted and not stopped are listed, and the whole filtered result is
            // loaded before paging.
            string strSql = "select ID,UserCode,FullName from Belrator_Users where IsDelete = 0 and IsStop<>1" + sqlWhere;
            DataTable dt = this.DALHelper.ExecuteQueryWithParam(strSql, parameters.ToArray()).Tables[0];
            // Clone copies the columns but no rows, giving an empty table of the same shape to
            // hold the page.
            DataTable dts = dt.Clone();
            AjaxTableResult<object> res = AjaxTableResult<object>.Create();
            // Rows are copied from index page onward, up to pagesize rows or the end of the table.
            // For example, page 2 with pagesize 10 over 15 rows copies rows 2 to 11. Total is
            // always the full filtered count.
            for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
            {
                dts.Rows.Add(dt.Rows[i].ItemArray);
            }
            res.Rows = dts;
            res.Total = dt.Rows.Count; res.State = (true);
            return ToJsonResult(res.ToJson());
        }

        /// <summary>
        /// 员工选择器
        /// </summary>
        /// <returns></returns>
        public ActionResult EmployeeSelectorMore()
        {
            return View();
        }

        /// <summary>
        /// 获取员工列表
        /// </summary>
        /// <param name="selType"></param>
        /// <param name="nameORcode"></param>
        /// <param name="parid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetEmployeeList(string selType, string nameORcode, String parid, int pagesize, int page)
        {
            try
            {
                // The data object returns the full list; paging happens in memory exactly as in
                // GetUserListMore.
                DataTable dt = getWEBEditionName().GetEmployeeList(selType, nameORcode, parid, DBName);
                DataTable dts = dt.Clone();
                AjaxTableResult<object> res = AjaxTableResult<object>.Create();
                for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
                {
                    dts.Rows.Add(dt.Rows[i].ItemArray);
                }
                res.Rows = dts;
                res.Total = dt.Rows.Count; res.State = (true);
                return ToJsonResult(res.ToJson());
            }
            catch (Exception ex)
            {
                // On any exception the client receives the exception text instead of a table.
                return ToJsonResult(ex.ToString());
            }
        }

        public ActionResult GetEmployeeListReturn(string selType, string nameORcode, String parid, int pagesize, int page)
        {
            try
            {
                // Same as GetEmployeeList, but reads the data object's return-specific employee
                // list.
                DataTable dt = getWEBEditionName().GetEmployeeListReturn(selType, nameORcode, parid, DBName);
                DataTable dts = dt.Clone();

                AjaxTableResult<object> res = AjaxTableResult<object>.Create();
                for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
                {
                    dts.Rows.Add(dt.Rows[i].ItemArray);
                }
                res.Rows = dts;
                res.Total = dt.Rows.Count; res.State = (true);
                return ToJsonResult(res.ToJson());
            }
            catch (Exception ex)
            {
                return ToJsonResult(ex.ToString());
            }
        }

        //员工选择器
        public ActionResult EmployeeSelector()
        {
            // ETypeID from the request is passed to the view unchanged.
            ViewBag.ETypeID = Request["ETypeID"];
            return View();
        }

        #region 销售地点下拉框表格Action

        /// <summary>
        /// 销售地点下拉框表格
        /// </summary>
        /// <returns></returns>
        public ActionResult StoreSelector()
        {
            string TypeID = Request["TypeID"];
            // TypeID from the request is passed to the view unchanged.
            ViewBag.TypeID = TypeID;
            return View();
        }

        public ActionResult GetStore(string selType, string nameORcode, String parid, int pagesize, int page)
        {
            // Two calls are made, one for the page and one for the total over the same type, text
            // and parent, and DataToJson merges them.
            return ToJsonResult(DataToJson.ToJson(getWEBEditionName().GetStore(selType, nameORcode, pagesize, page, parid, DBName), getWEBEditionName().GetStoreCount(selType, nameORcode, parid, DBName)));
        }

        /// <summary>
        /// 名称或编码模糊查询选择器（退回专用）
        /// </summary>
        /// <param name="parid">父类</param>
        public ActionResult GetStoreBack(String parid, int pagesize, int page)
        {
            // Return-specific variant filtered only by parent, with its own count call.
            return ToJsonResult(DataToJson.ToJson(getWEBEditionName().GetStoreBack(pagesize, page, parid, DBName), getWEBEditionName().GetStoreCountBack(parid, DBName)));
        }

        /// <summary>
        /// 名称或编码模糊查询选择器--更多
        /// </summary>
        public ActionResult StoreSelectorMore()
        {
            return View();
        }

        #endregion

        #region 部门下拉框表格Action

        /// <summary>
        /// 部门下拉框表格
        /// </summary>
        /// <returns></returns>
        public ActionResult BranchSelector()
        {
            return View();
        }

        public ActionResult GetBranch(string selType, string nameORcode, int pagesize, int page, string parid)
        {
            DataTable dt = getWEBEditionName().GetBranch(selType, nameORcode, pagesize, page, parid, DBName);
            // The count uses the same filters as the page, so the total matches the rows paging
            // walks over.
            int dataCount = getWEBEditionName().GetBranchCount(selType, nameORcode, parid, DBName);
            string json = DataToJson.ToJson(dt, dataCount);
            return ToJsonResult(json);
        }

        /// <summary>
        /// 名称或编码模糊查询选择器（退回专用）
        /// </summary>
        /// <param name="parid">父类</param>
        public ActionResult GetBranchBack(String parid, int pagesize, int page)
        {
            DataTable dt = getWEBEditionName().GetBranchBack(pagesize, page, parid, DBName);
            // The count takes only the parent, matching the page's single filter.
            int dataCount = getWEBEditionName().GetBranchCountBack(parid, DBName);
            return ToJsonResult(DataToJson.ToJson(dt,dataCount));
        }

        /// <summary>
        /// 名称或编码模糊查询选择器--更多
        /// </summary>
        public ActionResult BranchSelectorMore()
        {
            return View();
        }

        #endregion

        /// <summary>
        /// 商品类目选择器
        /// </summary>
        /// <returns></returns>
        public ActionResult CommoditySelector()
        {
            return View();
        }

        public ActionResult CommoditySelectorMore()
        {
            return View();
        }

        /// <summary>
        /// 获取商品属性
        /// </summary>
        /// <param name="selType"></param>
        /// <param name="nameORcode"></param>
        /// <param name="parid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetPtypeList(string selType, string nameORcode, String parid, int pagesize, int page)
        {
            try
            {
                // Full product list, then the same in-memory slice and total as the other list
                // actions.
                DataTable dt = getWEBEditionName().GetPtypeList(selType, nameORcode, parid, DBName);
                DataTable dts = dt.Clone();

                AjaxTableResult<object> res = AjaxTableResult<object>.Create();
                for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
                {
                    dts.Rows.Add(dt.Rows[i].ItemArray);
                }
                res.Rows = dts;
                res.Total = dt.Rows.Count; res.State = (true);
                return ToJsonResult(res.ToJson());
            }
            catch (Exception ex)
            {
                // Exceptions come back as their text rather than a table.
                return ToJsonResult(ex.ToString());
            }
        }

        public ActionResult GetPtypeParid(String parid)
        {
            // Whatever the data object returns for the parent id goes straight to ToJsonResult.
            return ToJsonResult(getWEBEditionName().GetPtypeParid(parid, DBName));
        }

        #region 人员下拉框表格(除去离职单位) Action
        /// <summary>
        /// 人员下拉框表格
        /// </summary>
        /// <returns></returns>
        public ActionResult SelectorMore()
        {
            return View();
        }

        #endregion

        #region 供应商Action
        public ActionResult BrokerageSelector()
        {
            return View();
        }

        public ActionResult OriginatorSelector()
        {
            return View();
        }

        /// <summary>
        /// 获取供应商列表
        /// </summary>
        /// <param name="selType"></param>
        /// <param name="nameORcode"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetOriginatorSList(string selType, string nameORcode, int pagesize, int page)
        {
            try {
                // The supplier list has no parent filter; paging is the same in-memory slice as
                // the other list actions.
                DataTable dt = getWEBEditionName().GetOriginatorSList(selType, nameORcode, DBName);
                DataTable dts = dt.Clone();
                AjaxTableResult<object> res = AjaxTableResult<object>.Create();
                for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
                {
                    dts.Rows.Add(dt.Rows[i].ItemArray);
                }
                res.Rows = dts;
                res.Total = dt.Rows.Count; res.State = (true);
                return ToJsonResult(res.ToJson());
            }
            catch (Exception ex)
            {
                return ToJsonResult(ex.ToString());
            }
        }
        #endregion

        #region 标签下拉框表格Action

        /// <summary>
        /// 标签下拉框表格
        /// </summary>
        /// <returns></returns>
        public ActionResult TagSelectorMore()
        {
            // Only a non-empty flag is forwarded; otherwise OptionValueType stays unset for the
            // view.
            if (!string.IsNullOrEmpty(Request["flag"]))
            {
                ViewData["OptionValueType"] = Request["flag"];
            }
            return View();
        }

        #endregion

        #region 往来单位类别下拉框表格Action

        public ActionResult BTypeClassSelector()
        {
            return View();
        }

        public ActionResult GetBTypeClassList(string selType, string nameORcode, String parid, int pagesize, int page)
        {
            // Class page and class count, both filtered by type, text and parent.
            return ToJsonResult(DataToJson.ToJson(bc.GetBTypeClassList(selType, nameORcode, pagesize, page, parid, DBName), bc.GetBCCount(selType, nameORcode, parid, DBName)));
        }

        public ActionResult GetBTypeClassBack(String parid, int pagesize, int page)
        {
            // Return-specific class page and count, filtered only by parent.
            return ToJsonResult(DataToJson.ToJson(bc.GetBTypeClassBack(pagesize, page, parid, DBName), bc.GetBCCountBack(parid, DBName)));
        }
        #endregion
        #region 往来单位范围下拉框表格Action

        public ActionResult BTypeAreaSelector()
        {
            return View();
        }

        public ActionResult GetBTypeAreaList(string selType, string nameORcode, string parid, int pagesize, int page)
        {
            // Area page and count use the same filters, mirroring the class selector.
            return ToJsonResult(DataToJson.ToJson(ba.GetBTypeAreaList(selType, nameORcode, pagesize, page, parid, DBName), ba.GetBACount(selType, nameORcode, parid, DBName)));
        }

        public ActionResult GetBTypeAreaBack(String parid, int pagesize, int page)
        {
            return ToJsonResult(DataToJson.ToJson(ba.GetBTypeAreaBack(pagesize, page, parid, DBName), ba.GetBACountBack(parid, DBName)));
        }
        #endregion
        #region 往来单位级别下拉框表格Action

        public ActionResult BTypeLevealSelector()
        {
            return View();
        }

        public ActionResult GetBTypeLevealList(string selType, string nameORcode, String parid, int pagesize, int page)
        {
            // Level page and count use the same filters, mirroring the class selector.
            return ToJsonResult(DataToJson.ToJson(bl.GetBTypeLevelList(selType, nameORcode, pagesize, page, parid, DBName), bl.GetBLCount(selType, nameORcode, parid, DBName)));
        }

        public ActionResult GetBTypeLevealBack(String parid, int pagesize, int page)
        {
            return ToJsonResult(DataToJson.ToJson(bl.GetBTypeLevelBack(pagesize, page, parid, DBName), bl.GetBLCountBack(parid, DBName)));
        }
        #endregion

        #region 往来单位级别加载模板
        public ActionResult BtypeLodeTemplateSelector() {
            if (!string.IsNullOrEmpty(Request["TypeID"]))
            {
                SqlParameter[] parameters =
                {
                    new SqlParameter("@TypeID", Request["TypeID"])
                };
                // Collects the TemplateID of every Btype row with the given TypeID; the inner
                // select yields that same TypeID whenever such a row exists.
                DataTable Templatetable = this.DALHelper.ExecuteQueryWithParam("select TemplateID from Btype where TypeID in (select TypeID from Btype where TypeID = @TypeID)", parameters).Tables[0];
                string TemplateIDs = "";
                // IDs are joined with commas and no trailing separator, e.g. templates 3 and 9
                // give "3,9".
                if (Templatetable.Rows.Count > 0)
                {
                    for (int i = 0; i < Templatetable.Rows.Count; i++)
                    {
                        if (i == Templatetable.Rows.Count - 1)
                        {
                            TemplateIDs += Templatetable.Rows[i]["TemplateID"];
                        }
                        else
                        {
                            TemplateIDs += Templatetable.Rows[i]["TemplateID"] + ",";
                        }
                    }
                }
                // An empty result still sets TemplateIDs to "", so the view finds it whenever a
                // TypeID was given.
                if (!string.IsNullOrEmpty(TemplateIDs.ToString()))
                {
                    ViewBag.TemplateIDs = TemplateIDs.ToString();
                }
                else
                {
                    ViewBag.TemplateIDs = "";
                }
            }
            return View();
        }
        #endregion

        #region 版本

        public ViewResult CustomerByLodeSelector()
        {
            return View();
        }

        #endregion

        #region 配送方式、图片类型、用户、权限下拉信息

        /// <summary>
        /// 得到配送方式下拉文本信息
        /// </summary>
        /// <param name="isStop">是否停用</param>
        /// <returns></returns>
        public string GetDispatchCarInfoSelect(Boolean isStop)
        {
            // With isStop true the query excludes rows whose STATE is -1; it lists only the QS and
            // PS type codes, in code order.
            string state = isStop ? "-1" : "";

            string strSql = @"SELECT TypeID,TypeName from VBelrator_SendType_Base Where ( STATE<>" + state + ") and (TypeCode = 'QS' or TypeCode = 'PS') order by TypeCode asc";
            DataTable dt = this.DALHelper.ExecuteQuery(strSql).Tables[0];

            return dt.ToJson();
        }

        /// <summary>
        /// 得到配送方式下拉文本信息
        /// </summary>
        /// <param name="typeID">类型</param>
        /// <returns></returns>
        public string GetDispatchCarInfo(string typeID)
        {
            SqlParameter[] parameters =
            {
                new SqlParameter("@TypeID", (object)typeID ?? string.Empty)
            };
            string strSql = @"SELECT TypeCode,TypeName from VBelrator_SendType_Base where TypeID=@TypeID order by TypeCode asc";
            DataTable dt = this.DALHelper.ExecuteQueryWithParam(strSql, parameters).Tables[0];

            return dt.ToJson();
        }

        /// <summary>
        /// 得到图片类型下拉文本信息
        /// </summary>
        /// <returns></returns>
        public string GetImgTypeSelect()
        {
            string strSql = @"SELECT ID,TypeName from VBelrator_ImgType_Base order by TypeID asc";
            DataTable dt = this.DALHelper.ExecuteQuery(strSql).Tables[0];

            return dt.ToJson();
        }

        /// <summary>
        /// 得到用户名下拉文本信息
        /// </summary>
        /// <returns></returns>
        public string GetUserSelect()
        {
            string strSql = @"SELECT ID,UserName from Belrator_Users where IsDelete = 0 and IsStop<>1";
            DataTable dt = this.DALHelper.ExecuteQuery(strSql).Tables[0];

            return dt.ToJson();
        }

        /// <summary>
        /// 得到权限下拉文本信息
        /// </summary>
        /// <returns></returns>
        public string GetLodeInfoSelect(string userID)
        {
            string strSql = "";
            string strWhere = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // An empty userID lists every lode not marked deleted; otherwise only the listed IDs
            // are returned, without the deleted check.
            if (string.IsNullOrEmpty(userID))
            {
                strSql = @"SELECT ID,LodeName from Belrator_Lode where IsDelete=0";
            }
            else
            {
                // Each comma-separated value gets its own parameter, e.g. "3,4" builds "where ID
                // in( @ID0, @ID1)"; the Substring drops the comma after the last one.
                string[] userIDs = userID.ToString().Split(',');

                strWhere += "where ID in(";

                for (int i = 0; i < userIDs.Length; i++)
                {
                    strWhere += " @ID" + i + ",";
                    parameters.Add(new SqlParameter("@ID" + i, userIDs[i]));
                }
                strWhere = strWhere.Substring(0, strWhere.Length - 1);
                strWhere += ")";

                strSql = @"SELECT ID,LodeName from Belrator_Lode  " + strWhere;
            }

            DataTable dt = this.DALHelper.ExecuteQueryWithParam(strSql, parameters.ToArray()).Tables[0];

            return dt.ToJson();
        }

        #endregion

        #region 员工、班次、仓库、往来单位下拉信息

        /// <summary>
        /// 得到员工下拉文本信息
        /// </summary>
        /// <returns></returns>
        public string GetEmployeeSelect()
        {
            // Same employee data as GetEtypeDropDown, returned here as a plain string.
            DataTable dt = getWEBEditionName().GetEmployeeSelect(DBName);

            return dt.ToJson();
        }

        /// <summary>
        /// 得到班次下拉文本信息
        /// </summary>
        /// <returns></returns>
        public string GetSTypeSelect()
        {
            string strSql = @"SELECT ID,FullName from VBelrator_SType_Base where IsDelete=0 and IsStop<>1";
            DataTable dt = this.DALHelper.ExecuteQuery(strSql).Tables[0];

            return dt.ToJson();
        }

        /// <summary>
        /// 获取仓库
        /// </summary>
        /// <returns></returns>
        public string GetStockSelect(string stypeId)
        {
            // stypeId is passed straight to the data object, which chooses the stocks.
            DataTable dt = getWEBEditionName().GetStockSelect(stypeId, DBName);
            return dt.ToJson();
        }

        /// <summary>
        /// 获取往来单位
        /// </summary>
        /// <returns></returns>
        public string GetBtypeSelect()
        {
            DataTable dt = getWEBEditionName().GetBtypeSelect(DBName);
            return dt.ToJson();
        }

        /// <summary>
        /// 获取往来单位
        /// </summary>
        /// <returns></returns>
        public string GetBtypeSelectNew(string fullNameOrUserCode, string parid,int page ,int pageSize)
        {
            int total = 0;
            ResponseData sendData = new ResponseData();
            // total is filled through the ref argument and becomes the response total.
            DataTable dt = getWEBEditionName().GetBtypeSelect(fullNameOrUserCode, parid, ref total, page, pageSize, DBName);
            sendData.rows = dt;
            sendData.total = total;
            // page is reported as 0 whatever page was requested.
            sendData.page = 0;
            return sendData.ToJson();
        }

        /// <summary>
        /// 得到加工单品种信息
        /// </summary>
        /// <returns></returns>
        public string GetBillSaleItem()
        {
            string strSql = @"SELECT id, BillItemType from billsaleitem";
            DataTable dt = this.DALHelper.ExecuteQuery(strSql).Tables[0];

            return dt.ToJson();
        }

        /// <summary>
        /// 得到单品种类信息
        /// </summary>
        /// <returns></returns>
        public string GetDailyStyleSelect()
        {
            string strSql = string.Format(@"SELECT ID,TypeName from Belrator_Style where IsDelete=0 and State=1");
            DataTable dt = this.DALHelper.ExecuteQuery(strSql).Tables[0];

            return dt.ToJson();
        }

        #endregion

        #region 班组用户下拉信息

        /// <summary>
        /// 得到用户名下拉文本信息
        /// </summary>
        /// <returns></returns>
        public string GetUserSelectFromUserTeam(string styleID)
        {
            string strSql = "";

            // A style id lists stopped-excluded users belonging to that team through
            // Belrator_UserTeam.
            if (!string.IsNullOrEmpty(styleID))
            {
                strSql = @"SELECT ID,FullName from Belrator_Users where IsStop<>1 and ID in (select UserID from Belrator_UserTeam where styleID = @styleID)";
            }
            else
            {
                // Without a style, LodeID "0" lists every user not stopped; any other LodeID
                // restricts the list to users of that lode.
                if (this.LodeID == "0")
                {
                    strSql = string.Format(@"SELECT ID,FullName from Belrator_Users where IsStop<>1");
                }
                else
                {
                    strSql = @"SELECT ID,FullName from Belrator_Users where IsStop<>1 and LodeID = @LodeID";
                }
            }

            // Both parameters are built in every branch, so one array serves all three query
            // texts; null values become empty strings.
            SqlParameter[] parameters =
            {
                new SqlParameter("@styleID", (object)styleID ?? string.Empty),
                new SqlParameter("@LodeID", (object)this.LodeID ?? string.Empty)
            };
            DataTable dt = this.DALHelper.ExecuteQueryWithParam(strSql, parameters).Tables[0];

            return dt.ToJson();
        }

        #endregion

        /// <summary>
        /// 得到用户名下拉文本信息(回访人专用)
        /// </summary>
        /// <returns></returns>
        public string GetUserList()
        {
            string strSql = string.Format(@"select ID,UserName from Belrator_Users where IsDelete = 0 and IsStop<>1");
            DataTable dt = this.DALHelper.ExecuteQuery(strSql).Tables[0];
            return dt.ToJson();
        }

        #region 银行账户、抓单人、列表信息

        /// <summary>
        /// 得到银行账户下拉文本信息
        /// </summary>
        /// <returns></returns>
        public string GetAtypeBankList()
        {
            // Bank accounts come whole from the data object and are serialized without paging.
            DataTable dt = getWEBEditionName().GetAtypeBankList(DBName);
            return dt.ToJson();
        }

        /// <summary>
        /// 得到抓单人名下拉文本信息(进销存 抓单人)
        /// </summary>
        /// <returns></returns>
        public string GetUserListGraspPay(string PayAccountID)
        {
            string strWhere = "";
            List<SqlParameter> parameters = new List<SqlParameter>();

            // With a pay account, only users tied to it through vPayAccount_SubAndMain are listed;
            // without one, every user not marked deleted.
            if (!String.IsNullOrEmpty(PayAccountID))
            {
                 strWhere += @" and  ID in (select PayUserID from vPayAccount_SubAndMain  where PayAccountID = @PayAccountID)";
                 parameters.Add(new SqlParameter("@PayAccountID", PayAccountID));
            }

            string strSql = @"SELECT ID,FullName from Belrator_Users where IsDelete =0 " + strWhere;
            DataTable dt = this.DALHelper.ExecuteQueryWithParam(strSql, parameters.ToArray()).Tables[0];

            return dt.ToJson();
        }

        /// <summary>
        /// 得到抓单人名下拉文本信息(查询 抓单人)
        /// </summary>
        /// <returns></returns>
        public string GetUserListGraspPayS(string PayAccountID)
        {
            string strWhere = "";
            string strSql = @"SELECT ID,FullName from Belrator_Users where IsDelete =0 " + strWhere;
            DataTable dt = this.DALHelper.ExecuteQuery(strSql).Tables[0];
            return dt.ToJson();
        }

        /// <summary>
        /// 得到抓单人名下拉文本信息(查询 抓单人)
        /// </summary>
        /// <returns></returns>
        public string GetPayAccountList()
        {
            // Lists only pay-account users flagged as salesmen and not deleted.
            string strSql = string.Format(@"SELECT ID,FullName from VPayAccount_Users where IsDelete =0 and IsSaleMan = 1");
            DataTable dt = this.DALHelper.ExecuteQuery(strSql).Tables[0];
            return dt.ToJson();
        }

        /// <summary>
        /// 得到往来单位列表
        /// </summary>
        /// <returns></returns>
        public string GetBtypeList(BtypeListModel data)
        {
            WebResResult resData = new WebResResult();
            // The code is set before the try, and the catch path does not reset it; it only adds
            // the message and replaces the rows with CANNOTOPERATE.
            resData.setCode(Resources.MessageRes.SUCCESS);

            try
            {
                int total = 0;
                // The data object takes the whole filter model and fills total through ref, which
                // becomes the records total.
                DataTable dt = getWEBEditionName().GetBtypeList(data, ref total, DBName);

                resData.setCode(Resources.MessageRes.SUCCESS);
                resData.setDataRows(dt);
                resData.setRecordsTotal(total);
                return resData.ToJson();

            }
            catch (Exception ex)
            {
                resData.setMessage(ex.Message);
                resData.setDataRows(Resources.MessageRes.CANNOTOPERATE);
                return resData.ToJson();
            }
        }

        /// <summary>
        /// 得到人员列表
        /// </summary>
        /// <returns></returns>
        public string GetEmployeeListN(EmployeeListModel data)
        {
            WebResResult resData = new WebResResult();
            resData.setCode(Resources.MessageRes.SUCCESS);

            try
            {
                int total = 0;
                // Same wrapper as GetBtypeList: the model drives filtering and paging in the data
                // object, and total comes back through ref.
                DataTable dt = getWEBEditionName().GetEmployeeList(data, ref total, DBName);

                resData.setCode(Resources.MessageRes.SUCCESS);
                resData.setDataRows(dt);
                resData.setRecordsTotal(total);
                return resData.ToJson();

            }
            catch (Exception ex)
            {
                resData.setMessage(ex.Message);
                resData.setDataRows(Resources.MessageRes.CANNOTOPERATE);
                return resData.ToJson();
            }
        }

        /// <summary>
        /// 得到仓库列表
        /// </summary>
        /// <returns></returns>
        public string GetStockList(StockListModel data)
        {
            WebResResult resData = new WebResResult();
            resData.setCode(Resources.MessageRes.SUCCESS);

            try
            {
                int total = 0;
                // Same wrapper as GetBtypeList, for stocks.
                DataTable dt = getWEBEditionName().GetStockList(data, ref total, DBName);

                resData.setCode(Resources.MessageRes.SUCCESS);
                resData.setDataRows(dt);
                resData.setRecordsTotal(total);
                return resData.ToJson();

            }
            catch (Exception ex)
            {
                resData.setMessage(ex.Message);
                resData.setDataRows(Resources.MessageRes.CANNOTOPERATE);
                return resData.ToJson();
            }
        }

        /// <summary>
        /// 得到用户列表
        /// </summary>
        /// <returns></returns>
        public string GetUserListN(UserListModel data)
        {
            WebResResult resData = new WebResResult();
            resData.setCode(Resources.MessageRes.SUCCESS);

            try
            {
                // Rows are every user not deleted and not stopped; no records total is set here.
                string strSql = string.Format(@"select ID,UserName from Belrator_Users where IsDelete = 0 and IsStop<>1");
                DataTable dt = this.DALHelper.ExecuteQuery(strSql).Tables[0];

                resData.setCode(Resources.MessageRes.SUCCESS);
                resData.setDataRows(dt);
                return resData.ToJson();

            }
            catch (Exception ex)
            {
                resData.setMessage(ex.Message);
                resData.setDataRows(Resources.MessageRes.CANNOTOPERATE);
                return resData.ToJson();
            }
        }

        /// <summary>
        /// 得到仓片区列表
        /// </summary>
        /// <returns></returns>
        public string GetLodeList(LodeListModel data)
        {
            WebResResult resData = new WebResResult();
            resData.setCode(Resources.MessageRes.SUCCESS);

            try
            {
                SqlParameter[] parameters =
                {
                     new SqlParameter("@LodeName", data.LodeName)
                };
                string strWhere = "";

                if (!String.IsNullOrEmpty(data.LodeName))
                { strWhere += ""; }

                string strSql = @"SELECT ID,LodeName from Belrator_Lode  where IsDelete = 0 " + strWhere;
                DataTable dt = this.DALHelper.ExecuteQueryWithParam(strSql, parameters).Tables[0];

                resData.setDataRows(dt);
                resData.setCode(Resources.MessageRes.SUCCESS);
                return resData.ToJson();

            }
            catch (Exception e)
            {
                // Unlike the other list actions, this catch path sets only the message and leaves
                // the rows unset.
                resData.setMessage(e.Message);
                return resData.ToJson();
            }
        }

        #endregion
    }
}
