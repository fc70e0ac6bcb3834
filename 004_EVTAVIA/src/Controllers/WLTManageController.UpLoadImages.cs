/*
 * Provides controller actions for the image library. UpLoadImages renders the upload view with the
 * image list for the requested txtUrl. AutoWriteImagesToUrl reads image rows not yet flagged,
 * builds a size-and-extension string for each, resolves it through GetImagesSizeURL, and writes
 * the result back in batched transactions. InsertImages checks a posted path list for files that
 * exist, and GetTagsTableList returns one filtered page as JSON. Every action except UpLoadImages
 * returns an exception's message through WriteFinalResult.
 */
using System;
using System.Data;
using System.Text;
using System.Web.Mvc;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq; 


namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {    
        #region 导入图库系统管理

        #region 上传
        public ActionResult UpLoadImages()
        {
            // The view receives the raw txtUrl along with pubDB and pubServiceCls, so it can make
            // its own calls. The image list is loaded for that same txtUrl.
            ViewBag.txtUrl = Request["txtUrl"];
            ViewBag.pubDB = pubDB;
            ViewBag.pubServiceCls = pubServiceCls;
            ViewBag.ImagesList = pubServiceCls.pubCommCls.GetImagesList(Request["txtUrl"], pubDB);
            return View();
        }
        #endregion

        #region 写入图片地址
        /// <summary>
        /// 写入图片地址
        /// </summary>
        /// <returns></returns>
        public ActionResult AutoWriteImagesToUrl()
        {
            try
            {
                #region 1.数据验证
                DBUtility.pubCls newDB = new DBUtility.pubCls();
                List<object> parameter = new List<object>();
                string vciSize = "106_128_134_140_160_180_190_240_260_280_310_320_340_370_380_440";
                string vciFileExtGID = "BMP";

                // When CheckDLL("339") is true, a shorter size list is used and JPG becomes the
                // fallback extension.
                if (pubServiceCls.pubServiceCls.CheckDLL("339"))
                {
                    vciSize = "106_128_134_140_160_180_190_240_280_320_380_440";
                    vciFileExtGID = "JPG";
                }

                // Only rows with B1.A3=1 and A16<>1 are selected. The update below sets A16=1, so
                // a rerun skips rows already written. vciSizeURL is the size list, then '_', then
                // B2.A3 (or the fallback) with JFIF and GIF mapped to JPG when locate(...)>100,
                // otherwise B2.A2.
                string sql = "SELECT B1.A1 vciID,B1.A3 vciRealFileName,B1.A5 vciFileName,B1.A4 vciFileExt, concat('" + vciSize + "','_',(case when (locate(B2.A2, B2.A3)>100) then replace(replace(ifnull(B2.A3,'" + vciFileExtGID + "'),'JFIF','JPG'),'GIF','JPG') else B2.A2 end)) as vciSizeURL FROM ViewCarImages AS B1 LEFT JOIN (SELECT A1,A2,A3 FROM BaseDictionaryInfo WHERE A3 in('BMP','JPG')) AS B2 ON B1.A4 =B2.A1 WHERE B1.A3=1 and B1.A16<>1 ORDER BY B1.A1";
                DataTable newTable = pubDB.DbHelperMySQL.Query(sql).Tables[0];

                #endregion

                #region 2.写入图片地址
                // Accumulates UPDATE statements until the next flush.
                string sk = "";
                for (int i = 0; i < newTable.Rows.Count; i += 1)
                {                    
                    //数据量过大 经常写入失败 这里多存几次
                    parameter = newDB.GetImagesSizeURL(Convert.ToInt32(newTable.Rows[i]["vciFileExt"]), newTable.Rows[i]["vciSizeURL"].ToString(), pubDB);
                    // GetImagesSizeURL's first value is stored in A17. The row is matched on both
                    // A1 and A5.
                    sk = sk + string.Format("UPDATE ViewCarImages SET A16=1,A17='{0}' WHERE A1='{1}' AND A5='{2}';", parameter[0].ToString(), newTable.Rows[i]["vciID"].ToString(), newTable.Rows[i]["vciFileName"].ToString());

                    // i%500==0 is true at i=0, so the first batch holds one statement. For 1201
                    // rows, flushes happen at i=0, 500, 1000 and 1200. With no rows nothing runs,
                    // and success is still reported.
                    if ((i % 500 == 0) || (i == newTable.Rows.Count - 1))
                    {
                        // Each batch runs through ExecuteSqlTran as one transaction. The buffer is
                        // cleared afterwards.
                        int vnT53300 = pubDB.DbHelperMySQL.ExecuteSqlTran(sk);
                        sk = "";
                    }
                }
                #endregion

                return WriteFinalResult("地址更新完成");
            }
            catch (Exception ex)
            {
                // Batches that ran before the exception are not rolled back here.
                return WriteFinalResult(ex.Message);
            }
        }
        #endregion

        #region 写入图片
        /// <summary>
        /// 写入图片
        /// </summary>
        /// <returns></returns>
        public ActionResult InsertImages()
        {
            try
            {
                #region 1.数据验证
                // The work happens only when hidOper equals "insert". Any other value gets the
                // error reply.
                if (CommFunc.GetRequestForm("hidOper").Equals("insert"))
                {
                    string vciDirectory = CommFunc.ToString(CommFunc.GetRequestForm("txtUrl"));
                    // Drops the last character. An empty value makes Substring throw, and the
                    // catch returns its message.
                    vciDirectory = vciDirectory.Substring(0, vciDirectory.Length - 1);
                    #endregion

                    #region 2.操作文件
                    int vNdelFile = 0;
                    string[] arrarray = CommFunc.SplitString(vciDirectory, "/");
                    for (int i = 0; i < arrarray.Length; i++)
                    {
                        string s1 = arrarray[i];
                        // Each '/'-separated entry is split on '\\', and only its first part is
                        // checked for existence.
                        string[] arrs1 = CommFunc.SplitString(s1, "\\");
                        string visPath = arrs1[0];
                        if (CommFunc.FileIsExist(visPath) > 0)
                        {
                            vNdelFile++;
                        }
                    }
                    // Success is reported when at least one path exists. Otherwise the not-found
                    // message is returned.
                    if (vNdelFile > 0)
                    {
                        return WriteFinalResult("文件导入完成");
                    }
                    #endregion

                    #region 3.导入完成
                    return WriteFinalResult("行记录：文件不存在！");
                    #endregion
                }
                else
                {
                    #region 3.错误返回
                    return WriteFinalResult("错误请求");
                    #endregion
                }
            }
            catch (Exception ex)
            {
                return WriteFinalResult(ex.Message);
            }
        }
        #endregion

        #region 远程图片插入
        public ActionResult GetTagsTableList(int page, int pagesize)
        {
            try
            {
                int totalCount = 0;
                StringBuilder sqlAppend = new StringBuilder();
                sqlAppend.Append(" ");
                if (CommFunc.GetRequestForm("seachS").Equals("true"))
                {
                    // When seachS is "true", the posted seachFiled text is appended as an extra "
                    // and " condition.
                    sqlAppend.Append(" and " + CommFunc.GetRequestForm("seachFiled"));
                }
                DataTable table = pagination.GetNewPagiantionData(pubCommCls.GetPaginationView(), page, pagesize, out totalCount, sqlAppend.ToString(), pubCommCls.GetDBString());
                AjaxTableResult<Object> jsonObj = new AjaxTableResult<Object>();
                jsonObj.Rows = table;
                jsonObj.Total = totalCount;
                // Success is false when the filter matches no rows, even though the reply is still
                // sent.
                jsonObj.Success = (totalCount > 0 ? true : false);
                return Content(JsonConvert.SerializeObject(jsonObj));
            }
            catch (Exception ex)
            {
                return WriteFinalResult(ex.Message);
            }
        }
        #endregion        

        #endregion
    }
}
