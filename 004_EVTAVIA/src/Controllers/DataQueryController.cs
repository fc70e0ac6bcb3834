/*
 * Serves photo data to the home page as JSON, filtered by customer, salesperson, image type or
 * upload date range. PhotoList and RefreshImage both go through GetPhotoData, which uses the
 * pagetype string to pick one of four query builders. Each builder turns its input into a where
 * fragment with BASEFUNC.FormatCmdWhere and passes it, with DBName, to the matching
 * getWEBEditionName() query. The constructor fills the dropdown table and default dates that
 * PhotoSummary hands to its view.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data;
using WLTGJ.DBUtility;
using System.Web.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BLL;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        /// <summary>
        /// Dropdown data loaded once per controller instance in the constructor.
        /// </summary>
        public DataTable BindDdl;
        public string strDate;
        public string endDate;
        DataTableJson DataToJson = new DataTableJson();

        public DataQueryController()
        {
            //下拉列表数据绑定
            BindDdl = SystemBindDdl.BindPictureDDL();
            //默认时间
            DateTime dt = DateTime.Now;
            // Both default dates are today's date in BASEFUNC.DATEFORMAT, so the summary page
            // first opens on a single-day range.
            strDate = dt.ToString(BLL.BASEFUNC.DATEFORMAT);
            dt = DateTime.Now;
            endDate = dt.ToString(BLL.BASEFUNC.DATEFORMAT);
        }

        /// <summary>
        /// 首页图片刷新
        /// </summary>
        /// <returns></returns>
        public ActionResult RefreshImage()
        {
            // Passes "RefreshImage" with every filter empty, so GetDataByCus runs with no customer
            // condition, and the default PageSize is used.
            return Json(DataToJson.DataToJson(GetPhotoData("RefreshImage", "", "", "", "", ""), DBUtility.PhoneInterface.BasePhoneInterface.PageSize.ToString()));
        }

        /// <summary>
        /// 首页图片汇总显示
        /// </summary>
        /// <returns></returns>
        public ActionResult PhotoSummary()
        {
            ViewBag.StartDate = strDate;
            ViewBag.EndDate = endDate;
            // Customer and salesperson select lists are loaded with the current DBName.
            ViewBag.BtypeList = getWEBEditionName().GetBtypeSelect(DBName);
            ViewBag.EmpList = getWEBEditionName().GetEmployeeSelect(DBName);
            return View();
        }

        /// <summary>
        /// 展示图片列表
        /// </summary>
        /// <param name="pagetype">页面加载方式</param>
        /// <param name="btypeid"></param>
        /// <param name="userid"></param>
        /// <param name="imgType"></param>
        /// <returns></returns>
        public ActionResult PhotoList(string pagetype, string tdate, string endate, string btypeid, string userid, string imgType, string pagesize)
        {

            // A missing or empty pagesize falls back to the default PageSize, turned into a string
            // for DataToJson.
            if (string.IsNullOrEmpty(pagesize))
            {
                pagesize = DBUtility.PhoneInterface.BasePhoneInterface.PageSize.ToString();
            }
           
            return Json(DataToJson.DataToJson(GetPhotoData(pagetype, tdate, endate, btypeid, userid, imgType), pagesize));
        }

        /// <summary>
        /// 获取图片数据
        /// </summary>
        /// <param name="pagetype"></param>
        /// <param name="btypeid"></param>
        /// <param name="userid"></param>
        /// <param name="imgType"></param>
        /// <returns></returns>
        private DataTable GetPhotoData(string pagetype, string tdate, string endate, string btypeid, string userid, string imgType)
        {
            // An unrecognised pagetype returns this empty result unchanged, so the client gets an
            // empty list rather than an error.
            DataTable dttemp = BASEFUNC.EmptyResult();
            if (pagetype == "RefreshImage")
            {
                dttemp = GetDataByCus(btypeid); // 最新图片
            }
            else if (pagetype == "RefreshImageByEmp")
            {
                dttemp = GetDataByEmp(userid); //按业务员获得数据
            }
            else if (pagetype == "RefreshImageByType")
            {
                dttemp = GetDataByType(imgType); //按图片类别获得数据
            }
            else if (pagetype == "RefreshImageByDate")
            {
                dttemp = GetDataByDate(tdate, endate); //按上传日期获得数据
            }

            return dttemp;
        }

        /// <summary>
        /// 根据客户查询
        /// </summary>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        private DataTable GetDataByCus(string btypeid)
        {
            string strwhere = "";
            // A filter is added only when StringToInt gives a positive number. Otherwise strwhere
            // stays empty and goes to GetDataByCus with no customer condition.
            if (StringBLL.StringToInt(btypeid) > 0)
            {
                strwhere = BASEFUNC.FormatCmdWhere(" banum.BtypeID", btypeid, "");  //客户不为空
            }
            return getWEBEditionName().GetDataByCus(strwhere, DBName);
        }

        /// <summary>
        /// 根据业务员查询
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        private DataTable GetDataByEmp(string userid)
        {
            string strwhere = "";
            // The same positive-id rule applies to the salesperson filter on banum.userid.
            if (StringBLL.StringToInt(userid) > 0)
            {
                strwhere = BASEFUNC.FormatCmdWhere(" banum.userid", userid, "");  //业务员不为空
            }
            return getWEBEditionName().GetDataByEmp(strwhere, DBName);
        }

        /// <summary>
        /// 根据图片类别查询
        /// </summary>
        /// <param name="imageTypeID"></param>
        /// <returns></returns>
        private DataTable GetDataByType(string imageTypeID)
        {
            string strwhere = "";
            // The same positive-id rule applies to the image type filter on phidty.ImageTypeID.
            if (StringBLL.StringToInt(imageTypeID) > 0)
            {
                strwhere = BASEFUNC.FormatCmdWhere(" phidty.ImageTypeID", imageTypeID, "");  //图片类别不为空
            }
            return getWEBEditionName().GetDataByImgType(strwhere, DBName);
        }

        /// <summary>
        /// 根据上传日期查询
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private DataTable GetDataByDate(string date, string endate)
        {
            string strwhere = "";
            DateTime parsedDate;
            // A start value that does not parse adds no lower bound; the end bound is still
            // checked on its own.
            if (DateTime.TryParse(date, out parsedDate))
            {
                strwhere = BASEFUNC.FormatCmdWhere(" banum.AddDate", parsedDate.ToString("yyyy-MM-dd HH:mm:ss"), ">=");  //日期不为空
            }
            // parsedDate is reused here, so the start value it held is replaced by the end value.
            if (DateTime.TryParse(endate, out parsedDate))
            {
                // A plain date covers the whole of that day.
                if (parsedDate.TimeOfDay == TimeSpan.Zero)
                {
                    // An end value that parses to midnight means the whole day, so it becomes
                    // 23:59:59 of that day and photos added later that day still match. An end
                    // value with its own time, such as 18:30, is used as given.
                    parsedDate = parsedDate.AddDays(1).AddSeconds(-1);
                }
                // The upper-bound fragment is appended after any lower-bound fragment. With both
                // dates the query gets ">= start" and "<= end", and with neither it gets an empty
                // string.
                strwhere = strwhere + BASEFUNC.FormatCmdWhere(" banum.AddDate", parsedDate.ToString("yyyy-MM-dd HH:mm:ss"), "<=");  //日期不为空
            }
            return getWEBEditionName().GetDataByDate(strwhere, DBName);
        }
    }
}
