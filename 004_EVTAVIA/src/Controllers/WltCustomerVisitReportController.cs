/*
 * Serves a customer-visit report page and its data. The list actions feed filter options, and
 * GetCustomerVisitData pages the report rows, stamps every row with shared totals and attaches
 * links to picture files found on disk. ExportWltCustomerVisitReport takes the same query-string
 * filters, fetches all rows and writes them to an .xls workbook. DownloadImagesZip builds its own
 * WHERE clause from those filters and the user's organisation, then packs the referenced pictures
 * into a zip and returns its URL in Message. Each filter treats the literal value "全部" as no
 * filter.
 */
using System.Collections;
using System.Data;
using System.Linq;
using System.Web.Mvc;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using System;
using Newtonsoft.Json;
using EVTAVIA;
using EVTAVIA.Models;
using ICSharpCode.SharpZipLib.Zip;
namespace EVTAVIA.Controllers
{
    public partial class WltCustomerVisitReportController : BaseController
    {
        public WltCustomerVisitReportController()
        {
        }

        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 获取走访员工数据
        /// </summary>
        public ActionResult GetVisitListPerson()
        {
            JsonResult res = new JsonResult();
            string sql = "";
            // Users of type "局级" get every user row; any other user only gets users whose
            // UserOrgId equals their own organisation id.
            if (AdminLogin.UserTypeId(this) == "局级")
            {
                sql = "select UserId, UserName from UserInfo";
            }
            else { sql = "select UserId, UserName from UserInfo where UserOrgId = " + AdminLogin.UserOrgId(this); }
            // The table is first serialized to a JSON string, and JsonResult then encodes that
            // string again, so the client receives a quoted JSON string and must parse it a second
            // time.
            res.Data = JsonConvert.SerializeObject(DALHelper.Query(sql).Tables[0]);
            // AllowGet is required because MVC's JsonResult refuses GET requests by default. These
            // option lists are fetched by GET.
            res.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return res;
        }

        /// <summary>
        /// 获取走访层级数据
        /// </summary>
        public ActionResult GetVisitListLevel()
        {
            JsonResult res = new JsonResult();
            // distinct returns each CustomerLevel once, to fill the level filter.
            res.Data = JsonConvert.SerializeObject(DALHelper.Query("select distinct CustomerLevel from WltCustomerManage").Tables[0]);
            res.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return res;
        }

        /// <summary>
        /// 获取走访地区数据
        /// </summary>
        public ActionResult GetVisitListArea()
        {
            JsonResult res = new JsonResult();
            // distinct returns each District once, to fill the area filter.
            res.Data = JsonConvert.SerializeObject(DALHelper.Query("select distinct District from WltCustomerManage").Tables[0]);
            res.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return res;
        }

        public ActionResult GetCustomerVisitData()
        {
            // Without a user id in the login state, the caller is sent to the login page instead
            // of getting data.
            if (string.IsNullOrEmpty(AdminLogin.UserId(this)))
            {
                return RedirectToAction("Index", "Login");
            }
            ResponseData retData = new ResponseData();
            try
            {
                string begintime = Request.QueryString["begintime"];
                string area = Request.QueryString["area"];
                string CustomerName = Request.QueryString["CustomerName"];
                // "全部" is the select-all choice from the filters, so it becomes an empty string
                // before the query.
                if (CustomerName == "全部") { CustomerName = ""; }
                string ConsigneeName = Request.QueryString["ConsigneeName"];
                if (ConsigneeName == "全部") { ConsigneeName = ""; }
                string levels = Request.QueryString["levels"];
                if (levels == "全部") { levels = ""; }
                string pid = Request.QueryString["pid"];
                // Convert.ToInt32 turns a missing page or rows parameter (null) into 0. A
                // non-numeric value throws and ends in the catch block below.
                int pageindex = Convert.ToInt32(Request.QueryString["page"]);
                int pagesize = Convert.ToInt32(Request.QueryString["rows"]);
                int areaTotals = 0;
                System.Data.DataTable dtDatas = new DataTable();
                // The call returns the page rows. Through ref it also sets areaTotals, the total
                // row count for paging, and fills dtDatas, whose first row is read below for the
                // summary counts.
                System.Data.DataTable dtData = getWEBEditionName().GetCustomerVisitData(begintime, CustomerName, area, levels, ConsigneeName, pid, pageindex, pagesize, ref areaTotals, DBName, ref dtDatas, LoginId, SysType);
                int visitCount = 0;
                int orderCount = 0;
                int signCount = 0;
                int imageCount = 0;
                if (dtDatas.Rows.Count > 0)
                {
                    // An empty cell counts as 0. Any other non-numeric text makes Convert.ToInt32
                    // throw, and the request then returns State false.
                    visitCount = string.IsNullOrEmpty(dtDatas.Rows[0]["VisitCount"].ToString()) ? 0 : Convert.ToInt32(dtDatas.Rows[0]["VisitCount"].ToString());
                    orderCount = string.IsNullOrEmpty(dtDatas.Rows[0]["OrderCount"].ToString()) ? 0 : Convert.ToInt32(dtDatas.Rows[0]["OrderCount"].ToString());
                    signCount = string.IsNullOrEmpty(dtDatas.Rows[0]["SignCount"].ToString()) ? 0 : Convert.ToInt32(dtDatas.Rows[0]["SignCount"].ToString());
                    imageCount = string.IsNullOrEmpty(dtDatas.Rows[0]["ImageCount"].ToString()) ? 0 : Convert.ToInt32(dtDatas.Rows[0]["ImageCount"].ToString());
                }
                // Every row gets the same four totals, so each returned row carries the summary
                // counts.
                foreach (DataRow item in dtData.Rows)
                {
                    item["TotalVisitCount"] = visitCount.ToString();
                    item["TotalOrderCount"] = orderCount.ToString();
                    item["TotalSignCount"] = signCount.ToString();
                    item["TotalImageCount"] = imageCount.ToString();
                }
                for (int i = 0; i < dtData.Rows.Count; i++)
                {
                    // One query runs per page row. It fetches picture names for that customer and
                    // organisation from begintime onward, with begintime's quotes doubled by
                    // SqlSafe.
                    string sql = "select Picture2 from WltCustomerVisitReport where WltCustomerManage_GUID = '" + dtData.Rows[i]["WltCustomerManage_GUID"]?.ToString()
                        + "' and UserOrgId = '" + dtData.Rows[i]["UserOrgId"]?.ToString()
                        + "' and VisitTime >= '" + SqlSafe(begintime) + "'";
                    System.Data.DataTable pictures = DALHelper.Query(sql).Tables[0];
                    if (pictures.Rows.Count > 0)
                    {
                        ArrayList urls = new ArrayList();
                        for (int j = 0; j < pictures.Rows.Count; j++)
                        {
                            // A name is used only if its file exists under
                            // ~/Uploading/WltCustomerVisitFile. Names without a file are left out
                            // of the list.
                            if (System.IO.File.Exists(Server.MapPath("~/Uploading/WltCustomerVisitFile/" + pictures.Rows[j]["Picture2"].ToString())))
                            {
                                urls.Add(Url.Content("~/Uploading/WltCustomerVisitFile/" + pictures.Rows[j]["Picture2"].ToString()));
                                // Picture2 is overwritten with the comma-joined list each time
                                // another existing file is found. With files a.jpg and b.jpg it
                                // ends as "/…/a.jpg,/…/b.jpg". If no file exists, the row keeps
                                // the value the data call gave it.
                                dtData.Rows[i]["Picture2"] = string.Join(",", urls.ToArray());
                            }
                        }
                    }
                }
                retData.Data = dtData;
                // Total carries the full match count from the data call, not the number of rows on
                // this page.
                retData.Total = areaTotals;
                retData.State = true;
                return Json(JsonConvert.SerializeObject(retData));
            }
            catch (Exception ex)
            {
                retData.State = false;
                // Any failure is reported as State false, with the full exception text in Message.
                retData.Message = ex.ToString();
                return Json(JsonConvert.SerializeObject(retData));
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public FileResult ExportWltCustomerVisitReport()
        {
            string begintime = Request.QueryString["begintime"];
            string area = Request.QueryString["area"];
            string CustomerName = Request.QueryString["CustomerName"];
            if (CustomerName == "全部") { CustomerName = ""; }
            string ConsigneeName = Request.QueryString["ConsigneeName"];
            if (ConsigneeName == "全部") { ConsigneeName = ""; }
            string levels = Request.QueryString["levels"];
            if (levels == "全部") { levels = ""; }
            string pid = Request.QueryString["pid"];
            int grdRows = 0;
            System.Data.DataTable dtDatas = new DataTable();
            // Page index and page size are passed as 0. The total written to grdRows and the
            // summary table dtDatas are not used by the export.
            System.Data.DataTable dtData = getWEBEditionName().GetCustomerVisitData(begintime, CustomerName, area, levels, ConsigneeName, pid, 0, 0, ref grdRows, DBName, ref dtDatas, LoginId, SysType);
            // 1.读取模板文件
            HSSFWorkbook workbook = ExcelHelper.GetExcelWorkbook(dtData.Rows.Count + 2, 11);
            // The workbook was requested with dtData.Rows.Count + 2 rows and 11 columns. That
            // matches header text in row 1 and data from row 2 onward in columns 0 to 10. The code
            // only reads those rows and cells with GetRow and GetCell and never creates them.
            ISheet sheet = workbook.GetSheet("Sheet1");
            IRow row = sheet.GetRow(1);
            row.GetCell(0).SetCellValue("序号");
            row.GetCell(1).SetCellValue("收货方");
            row.GetCell(2).SetCellValue("地区");
            row.GetCell(3).SetCellValue("客户等级");
            row.GetCell(4).SetCellValue("走访人");
            row.GetCell(5).SetCellValue("走访次数");
            row.GetCell(6).SetCellValue("下单次数");
            row.GetCell(7).SetCellValue("签单次数");
            row.GetCell(8).SetCellValue("图片数");
            row.GetCell(9).SetCellValue("走访率");
            row.GetCell(10).SetCellValue("最近走访时间");
            MemoryStream ms;
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                IRow rowData = sheet.GetRow(i + 2);
                // The first column is a 1-based running number, so data row i = 0 shows 1.
                rowData.GetCell(0).SetCellValue(i + 1);
                rowData.GetCell(1).SetCellValue(dtData.Rows[i]["Consignee"].ToString());
                rowData.GetCell(2).SetCellValue(dtData.Rows[i]["District"].ToString());
                rowData.GetCell(3).SetCellValue(dtData.Rows[i]["CustomerLevel"].ToString());
                rowData.GetCell(4).SetCellValue(dtData.Rows[i]["VisitPerson"].ToString());
                rowData.GetCell(5).SetCellValue(dtData.Rows[i]["VisitCount"].ToString());
                rowData.GetCell(6).SetCellValue(dtData.Rows[i]["OrderCount"].ToString());
                rowData.GetCell(7).SetCellValue(dtData.Rows[i]["SignCount"].ToString());
                rowData.GetCell(8).SetCellValue(dtData.Rows[i]["ImageCount"].ToString());
                // VisitRate is written as text with a percent sign appended; a value of 75 shows
                // as "75%".
                rowData.GetCell(9).SetCellValue(dtData.Rows[i]["VisitRate"].ToString() + "%");
                rowData.GetCell(10).SetCellValue(dtData.Rows[i]["RecentVisitTime"].ToString());
            }
            ms = new MemoryStream();
            workbook.Write(ms);
            // Workbook.Write leaves the stream position at the end. Rewinding lets File() send the
            // workbook from its first byte instead of an empty body.
            ms.Seek(0, SeekOrigin.Begin);
            // The download name is "收货方走访" followed by the raw begintime value and ".xls".
            return File(ms, "application/vnd.ms-excel", "收货方走访" + begintime + ".xls");
        }

        public ActionResult DownloadImagesZip()
        {
            if (string.IsNullOrEmpty(AdminLogin.UserId(this)))
            {
                return RedirectToAction("Index", "Login");
            }
            ResponseData retData = new ResponseData();
            try
            {
                string sqlWhere = "";
                string area = Request.QueryString["area"];
                string CustomerName = Request.QueryString["CustomerName"];
                if (CustomerName == "全部") { CustomerName = ""; }
                string ConsigneeName = Request.QueryString["ConsigneeName"];
                if (ConsigneeName == "全部") { ConsigneeName = ""; }
                string levels = Request.QueryString["levels"];
                if (levels == "全部") { levels = ""; }
                // Comma-separated areas become one OR group. "A" gives " and District like '%A%'",
                // and "A,B,C" gives " and (District like '%A%' or District like '%B%' or District
                // like '%C%')". The parentheses keep the ORs from escaping the AND chain.
                if (!string.IsNullOrEmpty(area))
                {
                    string[] idArr = area.Split(new char[] { ',' });
                    for (int i = 0; i < idArr.Length; i++)
                    {
                        if (idArr.Length == 1)
                        {
                            sqlWhere += $" and District like '%{SqlSafe(idArr[i])}%'";
                        }
                        else if (i == 0)
                        {
                            sqlWhere += $" and (District like '%{SqlSafe(idArr[i])}%'";
                        }
                        else if (i == idArr.Length - 1)
                        {
                            sqlWhere += $" or District like '%{SqlSafe(idArr[i])}%')";
                        }
                        else
                        {
                            sqlWhere += $" or District like '%{SqlSafe(idArr[i])}%'";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(CustomerName))
                {
                    sqlWhere += $" and Consignee like '%{SqlSafe(CustomerName)}%'";
                }
                if (!string.IsNullOrEmpty(ConsigneeName))
                {
                    sqlWhere += $" and ConsigneeName like '%{SqlSafe(ConsigneeName)}%'";
                }
                if (!string.IsNullOrEmpty(levels))
                {
                    sqlWhere += $" and CustomerLevel = '{SqlSafe(levels)}'";
                }
                {
                    // An organisation id of "0" skips the restriction. Any other id limits rows to
                    // organisations whose ParentId is that id, as returned by the query below.
                    if (AdminLogin.UserOrgId(this) != "0")
                    {
                        string orgSql = "select UserOrgId from OrgInfo where ParentId = " + AdminLogin.UserOrgId(this);
                        System.Data.DataTable orgs = DALHelper.Query(orgSql).Tables[0];
                        // Child org ids X and Y give " and UserOrgId in ('X','Y')". The closing
                        // parenthesis is added with the last id.
                        sqlWhere += " and UserOrgId in (";
                        for (int i = 0; i < orgs.Rows.Count; i++)
                        {
                            if (i == orgs.Rows.Count - 1)
                            {
                                sqlWhere += "'" + orgs.Rows[i]["UserOrgId"]?.ToString() + "')";
                            }
                            else
                            {
                                sqlWhere += "'" + orgs.Rows[i]["UserOrgId"]?.ToString() + "',";
                            }
                        }
                        // With no child organisations the clause becomes "in (null)". In SQL that
                        // matches no row, so the query returns nothing.
                        if (orgs.Rows.Count == 0)
                        {
                            sqlWhere += "null)";
                        }
                    }
                }
                // "where 1=1" lets every filter start with " and" whether or not any filter was
                // added.
                string sql = "select Picture2 from WltCustomerVisitReport where 1=1" + sqlWhere;
                System.Data.DataTable dtData = DALHelper.Query(sql).Tables[0];
                if (dtData.Rows.Count > 0)
                {
                    // Each Picture2 name is turned into a virtual path under
                    // ~/Uploading/WltCustomerVisitFile. FileExistsOnServer then keeps only the
                    // paths whose file exists.
                    string[] strs = dtData.AsEnumerable().Select(d => "~/Uploading/WltCustomerVisitFile/" + d.Field<string>("Picture2")).ToArray();
                    string[] attach = strs.Where(f => FileExistsOnServer(f)).ToArray();
                    // When none of the referenced files exists, the message reports how many paths
                    // were referenced.
                    if (strs.Length == 0 || attach.Length == 0)
                    {
                        retData.Message = "开始时间与结束时间之间暂无以图片档案！(" + strs.Length + ")";
                        retData.State = false;
                    }
                    else
                    {
                        var dt = DateTime.Now;
                        // A 14-digit timestamp plus a 32-hex-digit GUID makes each zip name
                        // distinct, even for requests in the same second.
                        var fileName = dt.ToString("yyyyMMddHHmmss") + "_" + Guid.NewGuid().ToString("N");
                        string zipPath = Server.MapPath("~/Uploading/Zip/" + fileName + ".zip");
                        var stream = new ZipOutputStream(System.IO.File.Create(zipPath));
                        // Level 0 stores entries without compression.
                        stream.SetLevel(0);
                        //下载文件路径
                        DownFile(attach, stream);
                        // Finish writes the zip's closing directory, and Close then releases the
                        // file. The existence check below runs only after both.
                        stream.Finish();
                        stream.Close();
                        if (System.IO.File.Exists(zipPath))
                        {
                            // On success Message holds the zip's URL rather than a text, so the
                            // client reads the link from Message.
                            retData.Message = Url.Content("~/Uploading/Zip/" + fileName + ".zip");
                            retData.State = true;
                        }
                        else
                        {
                            retData.Message = "压缩文件生成失败！";
                            retData.State = false;
                        }
                    }
                }
                else
                {
                    // This message is returned when the filters match no visit-report rows.
                    retData.Message = $"开始时间与结束时间之间暂无待归档数据！";
                    retData.State = false;
                }
                return Json(JsonConvert.SerializeObject(retData));
            }
            catch (Exception ex)
            {
                retData.State = false;
                retData.Message = ex.ToString();
                return Json(JsonConvert.SerializeObject(retData));
            }
            finally
            {
                // The finally block forces a garbage collection after every outcome, including
                // redirects and exceptions.
                GC.Collect();
            }
        }

        /// <summary>
        /// The "~/" virtual path is mapped to a physical path before the existence check.
        /// </summary>
        private bool FileExistsOnServer(string f) => System.IO.File.Exists(Server.MapPath(f));

        /// <summary>
        /// Single quotes are doubled so the value can sit inside a quoted SQL literal: "O'Neil"
        /// becomes "O''Neil". A null input stays null.
        /// </summary>
        private static string SqlSafe(string value) => value?.Replace("'", "''");
    }
}
