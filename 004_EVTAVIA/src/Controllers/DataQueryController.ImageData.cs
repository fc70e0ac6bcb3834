/*
 * Serves store photo data for a query page. ImageData renders the view with the request's pid and
 * selectKhid copied into ViewData and ViewBag. PhotoDetailList fetches upload records through
 * GetPhotoDetailData and flattens them into a hand-built brace-delimited string with
 * pSetTabSetings. DetailImageViewShow fetches a DataTable through GetImageDetailData and
 * serializes it with DataToJson. Both fetchers act only on the page types gjzact, gjzqd, gjzjct
 * and gjx, and each of those calls the same backend method with the type passed through.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
namespace EVTAVIA.Controllers
{
     public partial class DataQueryController : BaseController
    {

        //
        // GET: /DataQuery/

        /// <summary>
        /// 获取详细图片数据菜单
        /// </summary>
        /// <returns></returns>
        public ActionResult ImageData()
        {
            ViewData["pid"] = Request["pid"];
            //选择客户编码
            ViewData["selectKhid"] = Request["selectKhid"];
            // ViewBag.gjzjct is set to "1" only for this pid and is left unset otherwise.
            if (Request["pid"] == "gjzjct")
            {
                ViewBag.gjzjct = "1";
            }
            ViewBag.pid = Request["pid"];
            ViewBag.selectKhid = Request["selectKhid"];
            return View();
        }
        [HttpPost]
        /// <summary>
        /// 拼接图片数据
        /// </summary>
        /// <param name="dtlist"></param>
        /// <returns></returns>

        public string pSetTabSetings(List<Model.Belrator_UpimageModel> dtlist)
        {
            // Text is built by plain concatenation, so values are not escaped. For one record with
            // two images the output reads
            // {"AddDate":"d","ImgPath":"p1","id":"...","ImgPath":"p2","id":"...",}.
            string str = "{";
            // This counter runs across all records, not per record. It is reset only after it
            // reaches 7.
            int i = 0;
            string detail = "";
            // A null or empty list yields just "{}".
            if (dtlist != null && dtlist.Count > 0)
            {
                for (int j = 0; j < dtlist.Count; j++)
                {
                    str = str + "\"AddDate\":\"" + dtlist[j].applydate + "\",";
                    int imgCount = dtlist[j].imglist.Count;
                    if (imgCount > 0)
                    {
                        for (int k = 0; k < imgCount; k++)
                        {
                            var img = dtlist[j].imglist[k];
                            // The id value has the form
                            // recordId|imageId|imageApplydate|filepathl;remark. Image fields come
                            // from the image, while the leading id comes from the parent record.
                            string[] detailParts = { dtlist[j].id.ToString(), "|", img.id, "|", img.applydate.ToString(), "|", img.filepathl.ToString(), ";", img.remark.ToString() };
                            detail = string.Concat(detailParts);
                            str += "\"ImgPath\":\"" + img.filepath.ToString() + "\",\"id\":\"" + detail + "\",";

                            i++;
                            // Every seventh image appends a closing brace, counted over the whole
                            // list. With 7 images in total, one extra "}" appears before the final
                            // one.
                            if (i == 7)
                            {
                                str += "}";
                                i = 0;
                            }
                        }
                    }
                }
            }
            str += "}";
            return str;
        }
        /// <summary>
        /// 获取门店照片数据(所有)
        /// </summary>
        /// <param name="btnType">类型：gjzact_活动采集,gjzqd_强档陈列,gjzjct_竞争动态,gjx_消费者</param>
        /// <param name="dateType">条件日期</param>
        /// <param name="pid">条件id</param>
        /// <returns></returns>
        public ActionResult PhotoDetailList(string pid, string btnType, string dateType)
        {
            // Arguments are reordered to match GetPhotoDetailData(pagetype, dateType, ID). btnType
            // therefore acts as the page type.
            return Content(pSetTabSetings(GetPhotoDetailData(btnType, dateType, pid)));
        }
        /// <summary>
        /// 获取门店照片数据(流程查看)
        /// </summary>
        /// <param name="pageType">类型：gjzact_活动采集,gjzqd_强档陈列,gjzjct_竞争动态,gjx_消费者</param>
        /// <param name="dateType">条件日期</param>
        /// <param name="pid">条件id</param>
        /// <returns></returns>
        public ActionResult DetailImageViewShow(string dateType, string pid, string pageType)
        {
            DataTable ImageData = GetImageDetailData(pageType, pid, dateType);

            return Content(DataToJson.DataTableToJson(ImageData));

        }
        /// <summary>
        /// 获取查看详情数据
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        private DataTable GetImageDetailData(string pagetype, string pid, string dateType)
        {

            // Starts as an empty table, so an unrecognized pagetype returns a table with no rows
            // and no columns instead of null.
            DataTable ImageData = new DataTable();
            if (pagetype == "gjzact")
            {//活动方式获取大图
                ImageData = getWEBEditionName().GetPhotoDetailDataUrl(pid, dateType, pagetype, DBName);
            }
            else if (pagetype == "gjzqd")
            {//强档陈列方式获取大图
                ImageData = getWEBEditionName().GetPhotoDetailDataUrl(pid, dateType, pagetype, DBName);
            }
            else if (pagetype == "gjzjct")
            {
                ImageData = getWEBEditionName().GetPhotoDetailDataUrl(pid, dateType, pagetype, DBName);
            }
            else if (pagetype == "gjx")
            {//销费者
                ImageData = getWEBEditionName().GetPhotoDetailDataUrl(pid, dateType, pagetype, DBName);
            }


            return ImageData;
        }

        /// <summary>
        /// 获取查看详情数据
        /// </summary>
        /// <param name="pagetype"></param>
        /// <param name="dateType"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        private List<Model.Belrator_UpimageModel> GetPhotoDetailData(string pagetype, string dateType, string ID)
        {


            // Starts as an empty list, so an unrecognized pagetype makes pSetTabSetings return
            // "{}".
            List<Model.Belrator_UpimageModel> ImageList = new List<Model.Belrator_UpimageModel>();

            if (pagetype == "gjzact")
            {//活动方式获取大图
                ImageList = getWEBEditionName().GetDataByCusDetail(ID, dateType, pagetype, DBName);
            }
            else if (pagetype == "gjzqd")
            {//强档陈列方式获取大图
                ImageList = getWEBEditionName().GetDataByCusDetail(ID, dateType, pagetype, DBName);
            }
            else if (pagetype == "gjzjct")
            {
                ImageList = getWEBEditionName().GetDataByCusDetail(ID, dateType, pagetype, DBName);
            }
            else if (pagetype == "gjx")
            {//销费者
                ImageList = getWEBEditionName().GetDataByCusDetail(ID, dateType, pagetype, DBName);
            }

            return ImageList;

        }
    }
}
