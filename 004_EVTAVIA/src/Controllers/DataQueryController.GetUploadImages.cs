/*
 * Serves a paged list of uploaded images as JSON to a logged-in user, widening each result row
 * with one column per picture description. Request fields fill a query model, and a page number
 * and page size pick the slice fetched through getWEBEditionName(). Each row's ExportImageId is
 * then looked up in the ExportImage table on DBName, and image paths that exist on disk become
 * comma-joined app-relative URLs in those columns. Success sets Tag 0 with the rows and total
 * count; any exception sets Tag 1 with the exception text.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Model;
using static Model.Web_Query;
using BLL;
using DBUtility;
using System.Xml.XPath;
using System.IO;
using System.Web.Mvc;
using System.Web;
using System.Net.Http;
using System.ServiceModel.Channels;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region 获取图片以及图片描述
        /// <summary>
        /// 获取图片以及图片描述
        /// </summary>
        public ActionResult GetUploadImages()
        {
            // Without a login id the caller is redirected to the login page and gets no JSON.
            if (string.IsNullOrEmpty(GetLoginId()))
            {
                return RedirectToAction("Login", "Login");
            }

            ResponseData data = new ResponseData();
            try
            {
                Query_UploadImages model = new Query_UploadImages();
                model.AccountId = Request["AccountId"];
                model.SystemCode = Request["SystemCode"];
                model.ExportDescriptionId = Request["ExportDescriptionId"];
                model.ImageType = Request["ImageType"];
                model.ImageState = Request["ImageState"];

                // offsetedit is a 1-based page number and uploadImagestotal is the page size; a
                // missing or non-numeric value makes int.Parse throw, which the catch turns into a
                // Tag 1 response.
                int offset = int.Parse(Request["offsetedit"]);
                int total = int.Parse(Request["uploadImagestotal"]);
                int count = 0;

                // The skip is (page − 1) × size, so page 3 with size 20 skips 40 rows and takes
                // 20; count receives the full unpaged total.
                DataTable dt = getWEBEditionName().GetUploadImages(model, (offset - 1) * total, total, ref count, DBName);

                DataView dtView = dt.DefaultView;
                string[] strArray = new string[] { "ImageCode" };
                // Holds the distinct ImageCode values from the fetched page; only its row count is
                // used below.
                DataTable newTable = dtView.ToTable(true, strArray);

                DataColumn newColumn = new DataColumn("ImageCategory");
                dt.Columns.Add(newColumn);
                // Ordinal 0 puts this column first, but description columns added later are also
                // moved to 0, so they end up ahead of it.
                dt.Columns["ImageCategory"].SetOrdinal(0);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    string ImageCategory = ("ImageCategory");
                    DataTable imageTable;
                    int distinctCount = newTable.Rows.Count;
                    dr[ImageCategory] = distinctCount.ToString();
                    DbHelperSQL db = new DbHelperSQL(DBName);
                    string sql = "select * from ExportImage where ExportImage.ExportImageId='";
                    object idValue = dt.Rows[i]["ExportImageId"];
                    string exportImageId;
                    if (idValue == null)
                    {
                        exportImageId = null;
                    }
                    else
                    {
                        // Doubling single quotes keeps the id inside the quoted SQL literal that
                        // is built below.
                        exportImageId = idValue.ToString().Replace("'", "''");
                    }
                    imageTable = db.Query(sql + exportImageId + "'").Tables[0];
                    // This overwrites the distinct count written above, so the final value is the
                    // number of ExportImage rows for this id.
                    dt.Rows[i]["ImageCategory"] = imageTable.Rows.Count;
                    if (imageTable.Rows.Count > 0)
                    {
                        // Rows are grouped into consecutive runs of the same PictureDescription,
                        // starting with the first row's description; each description becomes a
                        // column that is added once across all rows.
                        string columnName = imageTable.Rows[0]["PictureDescription"].ToString();
                        DataColumn imageColumn = new DataColumn(columnName);
                        if (!dt.Columns.Contains(columnName))
                        {
                            dt.Columns.Add(imageColumn);
                            dt.Columns[columnName].SetOrdinal(0);
                        }
                        ArrayList urls = new ArrayList();
                        for (int j = 0; j < imageTable.Rows.Count; j++)
                        {
                            if (imageTable.Rows[j]["PictureDescription"].ToString() == columnName)
                            {
                                // Only files that exist under the site root are kept; if no file
                                // in a run exists, that cell stays DBNull.
                                if (System.IO.File.Exists(Server.MapPath("~" + imageTable.Rows[j]["ImageUrl"].ToString())))
                                {
                                    urls.Add(Url.Content("~" + imageTable.Rows[j]["ImageUrl"].ToString()));
                                    dt.Rows[i][columnName] = string.Join(",", urls.ToArray());
                                }
                            }
                            else
                            {
                                // A new description starts a fresh URL list, so a later run of an
                                // earlier description replaces that cell's value rather than
                                // extending it.
                                urls.Clear();
                                columnName = imageTable.Rows[j]["PictureDescription"].ToString();
                                DataColumn nextColumn = new DataColumn(columnName);
                                if (!dt.Columns.Contains(columnName))
                                {
                                    dt.Columns.Add(nextColumn);
                                    dt.Columns[columnName].SetOrdinal(0);
                                }
                                if (System.IO.File.Exists(Server.MapPath("~" + imageTable.Rows[j]["ImageUrl"].ToString())))
                                {
                                    urls.Add(Url.Content("~" + imageTable.Rows[j]["ImageUrl"].ToString()));
                                    dt.Rows[i][columnName] = string.Join(",", urls.ToArray());
                                }
                            }
                        }
                    }
                }
                // Total is the unpaged count from the query, not the number of rows on this page.
                data.Datas = dt;
                data.Total = count;
                data.Tag = 0;
                return Content(JsonData(data));
            }
            catch (Exception e)
            {
                data.Tag = 1;
                data.Message = e.ToString();
                return Content(JsonData(data));
            }
        }
        #endregion
    }
}
