/*
 * Controller actions that soft-delete or restore image records and look up image rows for a bill.
 * Delete and restore flag rows in UploadImages and ImagesCompare by the creator operation type
 * derived from the current user, and return a JSON code and message. The lookup picks one of three
 * filters from the supplied parameters, then rewrites each row's FileMemo with a link to the Show
 * action. Every action first runs CheckAuth and redirects to the login page on failure.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Mvc;
using Model;
using BLL;
using DBUtility;
using System.Collections.Specialized;
using System.Text;


namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region 删除图片操作（权限管理用户删除）
        /// <summary>
        /// 删除图片操作（权限管理用户删除）
        /// </summary>
        public ActionResult DelUploadImages()
        {
            if (!CheckAuth()) return RedirectToAction("Index", "Login");

            ResponseData data = new ResponseData();

            try
            {
                // The scalar query text is built from UserName alone; the action continues only
                // when its result converts to 1 or more.
                string strCountSql = "" + UserName + "";

                // A result below 1 ends the action with code -3 and the warning message, and no
                // rows are updated.
                if (Convert.ToInt32(DbHelperSQL.CreateDbHelperSQL(DBName).GetSingle(strCountSql)) < 1)
                {
                    Fail(data, -3);
                    Msg(data, "真实图片文件夹大小超过5G，请及时备份清空操作");
                    return Json(Fail(data));
                }
                StringBuilder tqstrSql = new StringBuilder();
                

                // Both updates go to the database as one batch in a single ExecuteSql call;
                // IsDelete=1 marks rows as deleted without removing them, so CancelDelUploadImages
                // can set it back to 0.
                tqstrSql.Append("update UploadImages set IsDelete=1 where CreatOperType ='" + ClassLibraryMD.Utility.CommonUtility.GetOperTypeByUser(User) + "'");
                tqstrSql.Append("update ImagesCompare set IsDelete=1 where CreatOperType ='" + ClassLibraryMD.Utility.CommonUtility.GetOperTypeByUser(User) + "'");

                // Any non-negative result counts as success, so a batch that matched zero rows
                // still returns code 1.
                if (DbHelperSQL.CreateDbHelperSQL(DBName).ExecuteSql(tqstrSql.ToString()) >= 0)
                {
                    Fail(data, 1);
                    Msg(data, "删除成功");
                    return Json(Fail(data));
                }
                else
                {
                    Fail(data, -2);
                    Msg(data, "删除失败");
                    return Json(Fail(data));
                }

               
            }
            catch (Exception ex)
            {
                // Exceptions, including a non-numeric count result, are returned as code -3 with
                // the exception's message instead of being rethrown.
                Fail(data, -3);
                Msg(data, ex.RealMessage());
                return Json(Fail(data));
            }
        }



        #endregion

        #region 取消删除图片操作（恢复之前状态）
        /// <summary>
        ///  取消删除图片操作（恢复之前状态）
        /// </summary>
        public ActionResult CancelDelUploadImages()
        {
            if (!CheckAuth()) return RedirectToAction("Index", "Login");

            ResponseData data = new ResponseData();

            try
            {

                StringBuilder tqstrSql = new StringBuilder();


                // Mirrors DelUploadImages with IsDelete=0, restoring rows for the same creator
                // operation type; it returns the same codes and messages as the delete action.
                tqstrSql.Append("update UploadImages set IsDelete=0 where CreatOperType ='" + ClassLibraryMD.Utility.CommonUtility.GetOperTypeByUser(User) + "'");
                tqstrSql.Append("update ImagesCompare set IsDelete=0 where CreatOperType ='" + ClassLibraryMD.Utility.CommonUtility.GetOperTypeByUser(User) + "'");

                if (DbHelperSQL.CreateDbHelperSQL(DBName).ExecuteSql(tqstrSql.ToString()) >= 0)
                {
                    Fail(data, 1);
                    Msg(data, "删除成功");
                    return Json(Fail(data));
                }
                else
                {
                    Fail(data, -2);
                    Msg(data, "删除失败");
                    return Json(Fail(data));
                }

            }
            catch (Exception ex)
            {
                Fail(data, -3);
                Msg(data, ex.RealMessage());
                return Json(Fail(data));
            }
        }
        #endregion

        #region 根据单号查询历史图片
        /// <summary>
        /// 根据单号查询历史图片
        /// </summary>
        public ActionResult GetUploadImagesByBillID(string billid, string begindate, string enddate, string btypeid,string loginid,string kaoqinnum)
        {
            if (!CheckAuth()) return RedirectToAction("Index", "Login");

            ResponseData data = new ResponseData();

            try
            {
               //根据条件查询
                DataTable dt = new DataTable();

                string strwhere = "";
                // The date-range filter applies only when all four of begindate, enddate, btypeid
                // and loginid are present; otherwise kaoqinnum is tried, and failing that billid.
                if (!string.IsNullOrEmpty(begindate) && !string.IsNullOrEmpty(enddate) && !string.IsNullOrEmpty(btypeid)&&!string.IsNullOrEmpty(loginid))
                {
                    // Single quotes are doubled before the values are embedded. The range is
                    // half-open, so a row created exactly at enddate is excluded.
                    strwhere = string.Format(@" and btypeid='{0}' and CreateOrderTime>=convert(datetime,'{1}') and CreateOrderTime<convert(datetime,'{2}')  and CreatOperID='{3}'", btypeid.Replace("'", "''"), begindate.Replace("'", "''"), enddate.Replace("'", "''"), loginid.Replace("'", "''"));

                    dt = BImagesCompare.GetList(new StringDictionary { { "IsDelete", "0" } }, strwhere).Tables[0];
                }
                else if (!string.IsNullOrEmpty(kaoqinnum))
                {
                    DbHelperSQL db = DbHelperSQL.CreateDbHelperSQL(DBName);
                    string[] param = new string[5];
                    // Per BillID, FOR XML PATH joins the FileIDs with commas and STUFF(...,1,1,'')
                    // drops the leading comma, so ",a,b" becomes "a,b". Only non-empty lists whose
                    // length is under 36 are kept.
                    param[0] = @"select * from (select BillID, PicName=Stuff((select ',' + convert(varchar(36),FileID) 
                                   from (select * from View_ImagesCompare where IsDelete=0
	                                   and FileID is not null)
		                                   as t where BillID=ImagesCompare.BillID
		                                   for xml path('')),1,1,'') 
	                                   from ImagesCompare where  IsDelete=0 group by BillID ) as a where PicName is not null and PicName<>'' and Len(cast(PicName as varchar))<36";


                    param[1] = kaoqinnum.Replace("'", "''");
                    // Limits A.FileSize to sizes recorded in non-deleted ImagesCompare rows for
                    // @BillID.
                    param[2] = @" and A.FileSize
                                    in(
                                    select cast(FileSize as int) from ImagesCompare 
                                    where IsDelete=0  and BillID=@BillID)";
                    param[3]=kaoqinnum.Replace("'", "''");
                    // Keeps only non-deleted rows whose FlagName is '未知', newest FtpCreateTime
                    // first.
                    param[4] = @"
                                     and A.FlagName='未知'
                                   and A.IsDelete=0
                                    order by FtpCreateTime desc";
                    dt = db.Query(StringHelper.GetString(param), 1).Tables[0];
                        
                }
                else
                {
                    // strwhere is still empty here, so only the IsDelete and BILLID filters apply.
                    dt = BImagesCompare.GetList(new StringDictionary { { "IsDelete", "0" },{"BILLID",ClassLibraryMD.Utility.CommonUtility.EncodingUTF8(billid)} }, strwhere).Tables[0];
                }
                // Each row's FileMemo is overwritten, so the result must contain FileMemo and
                // FileID columns. If either is missing, the exception is caught and returned as
                // code -1.
                foreach (DataRow dr in dt.Rows)
                {
                    dr["FileMemo"] =STempFun.GetString(Url.RouteUrl("GetDefault", new { controller = "DataQuery", action = "Show", id = dr["FileID"] }));
                }
                Succeed(data, dt);
                Msg(data, "查询成功");
                // Only the success response allows GET.
                return Json(Succeed(data), JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                Fail(data, -1);
                Msg(data, ex.RealMessage());
                return Json(Fail(data));
            }
        }
        #endregion
    }
}
