/*
 * Serves back-office actions over MVC, and every data call is passed the controller's DBName. One
 * action exports customer records to an Excel workbook built in memory. Another passes map
 * coordinates to a view. Address resolution and removal are delegated to getWEBEditionName(), and
 * their results are wrapped in JSON with a flog success flag. The waybill type dictionary actions
 * page, add, edit and step up through type levels through the shared levelDal field.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Microsoft.VisualBasic;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using NPOI.HSSF.Util;


namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 云平台 -> 后台
    /// </summary>
    public partial class RALMEVELManageController : BaseController
    {
        /// <summary>
        /// Each controller instance creates its own levelDal, which every type-level action below
        /// reuses.
        /// </summary>
        DBUtility.WEBEditionName.Belrator_BTypeLeveal levelDal = new DBUtility.WEBEditionName.Belrator_BTypeLeveal();

        /// <summary>
        /// 云平台 -》 后台 -》 客户管理 -》 导出客户资料
        /// </summary>
        public FileResult GetBtypecuslodeExcel()
        {
            // The returned table must have the columns dict_code, USER_SHORT_NAME, USER_FULL_NAME
            // and dqtname, because the row indexers below throw if any of them is missing.
            DataTable dtCust = getWEBEditionName().GetBtypecuslodeExcel(DBName);

            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("客户信息（C5010010）");
            //列头
            IRow row = sheet.CreateRow(0);

            row.CreateCell(0).SetCellValue("客户编号");
            row.CreateCell(1).SetCellValue("客户简称");
            row.CreateCell(2).SetCellValue("客户全称");
            row.CreateCell(3).SetCellValue("类别");


            for (int i = 0; i < dtCust.Rows.Count; ++i)
            {
                // Data rows are shifted down by one because row 0 holds the headers, so table row
                // 0 goes to sheet row 1.
                IRow dataRow = sheet.CreateRow(i + 1);

                // Calling ToString on a DBNull value gives an empty string, so a null column
                // becomes a blank cell rather than an error.
                dataRow.CreateCell(0).SetCellValue(dtCust.Rows[i]["dict_code"].ToString());
                dataRow.CreateCell(1).SetCellValue(dtCust.Rows[i]["USER_SHORT_NAME"].ToString());
                dataRow.CreateCell(2).SetCellValue(dtCust.Rows[i]["USER_FULL_NAME"].ToString());
                dataRow.CreateCell(3).SetCellValue(dtCust.Rows[i]["dqtname"].ToString());
            }

            MemoryStream ms = new MemoryStream();
            workbook.Write(ms);
            // The stream is rewound so that File reads the workbook bytes from the start;
            // otherwise it would sit at the end and the download would be empty.
            long seek = ms.Seek(0, SeekOrigin.Begin);

            return File(ms, "application/vnd.ms-excel", "客户信息（C5010010）.xls");

        }

        /// <summary>
        /// 定位
        /// </summary>
        /// <returns></returns>
        public ActionResult ShowMap()
        {
            // The coordinates are passed on as raw strings without parsing, and each is null when
            // the request lacks it.
            string lat = Request["lat"];
            string lng = Request["lng"];

            ViewBag.lat = lat;
            ViewBag.lng = lng;

            return View();
        }

        /// <summary>
        /// 地址解析
        /// </summary>
        /// <returns></returns>
        public ActionResult SingleAddressResolution()
        {
            try
            {
                // The null check must come first so that Length is never read on null; the check
                // also rejects an empty JSON array "[]" and any payload under four characters.
                if (Request["data"] != null && Request["data"] != "[]" && Request["data"].Length >= 4)
                {
                    return Json(new { flog = true, data = getWEBEditionName().isResolutionAddress(Request["data"], DBName) });
                }
                else { return Json(new { flog = false, msg = "加载失败！" }); }
            }
            catch (Exception ex)
            {
                // Any exception reaches the client as flog false with the full exception text in
                // msg.
                return Json(new { flog = false, msg = ex.ToString() });
            }
        }

        /// <summary>
        /// 卸载解析
        /// </summary>
        /// <returns></returns>
        public ActionResult RemoveResolution()
        {
            try
            {
                string rmData = Request["data"];
                if (rmData != null)
                {
                    // The payload must be a JSON array of strings, and malformed input throws into
                    // the catch below.
                    string[] strArrayList = JsonConvert.DeserializeObject<string[]>(rmData);

                    if (strArrayList.Length > 0)
                    {
                        string rmCode = "";
                        // %7C is the URL-encoded form of "|", so ["a","b"] becomes "a%7Cb".
                        rmCode = string.Join("%7C", strArrayList);
                        int status = 0;
                        // status is set through the ref argument, and only a value above zero
                        // counts as success; that value is echoed in the message.
                        string rObl = getWEBEditionName().RemoveResolution(rmCode, ref status, DBName).ToString();
                        if (status > 0)
                        {
                            return Json(new { flog = true, data = rObl, msg = "卸载城市编码：" + status });
                        }
                        else
                        {
                            return Json(new { flog = false, msg = "卸载解析失败！" });
                        }
                    }
                    else { return Json(new { flog = false, msg = "经纬度为空！" }); }
                }
                else { return Json(new { flog = false, msg = "卸载解析失败！" }); }
            }
            catch (Exception ex)
            {
                return Json(new { flog = false, msg = ex.ToString() });
            }
        }

        /// <summary>
        /// 基础信息页面：运单类型字典
        /// </summary>
        /// <returns></returns>
        public ActionResult BtypeLeveal()
        {
            return View();
        }

        /// <summary>
        /// AJAX请求 运单类型字典
        /// </summary>
        /// <param name="pagesize">每页数据数</param>
        /// <param name="page">页号</param>
        /// <param name="parID">父级类型ID</param>
        /// <returns>JSon数据包</returns>
        public ActionResult GetBTypeLeveal(int pagesize, int page, string parID)
        {
            int tempCount = 0;

            // tempCount receives the total number of matching rows by ref, so the client can page
            // even though dt holds only one page.
            DataTable dt = levelDal.GetBTypeLevel(DBName, pagesize, page, parID, ref tempCount);

            AjaxTableResult<object> jso = new AjaxTableResult<object>();
            // The page rows and the total count are packed into a single table result, so the grid
            // gets both in one response.
            jso.setValues(dt);
            jso.setTotalRowCount(tempCount);
            return Json(jso);
        }

        public ActionResult EditOrAddBtypeLeveal()
        {
            return View();
        }

        /// <summary>
        /// 添加子级
        /// </summary>
        /// <param name="parentTypeID"></param>
        /// <param name="fullName"></param>
        /// <param name="userCode"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public ActionResult AddBtypeLeveles(string parentTypeID, string fullName, string userCode, string comment)
        {
            // userCode is normalised with GetDefaultValueStr before it is saved, and the edit
            // action below does the same.
            return Json(levelDal.AddBtypeLeveles(DBName, parentTypeID, fullName, userCode.GetDefaultValueStr() , comment));
        }

        /// <summary>
        /// 编辑子级
        /// </summary>
        /// <param name="typeID"></param>
        /// <param name="fullName"></param>
        /// <param name="userCode"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public ActionResult EditBtypeLeveles(string typeID, string fullName, string userCode, string comment)
        {
            // The type is identified by typeID here, whereas adding uses the parent's ID.
            return Json(levelDal.EditBtypeLeveles(DBName, typeID, fullName, userCode.GetDefaultValueStr(), comment));
        }

        /// <summary>
        /// 返回上级
        /// </summary>
        /// <param name="parid"></param>
        /// <returns></returns>
        public ActionResult BackBtypeLevel(string parid)
        {
            // The result is returned as JSON just as it comes back, so the client has to interpret
            // whatever shape BackBtypeLevel produces.
            return Json(levelDal.BackBtypeLevel(DBName, parid));
        }
   }
}
