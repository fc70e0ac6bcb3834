/*
 * Serves finance query endpoints: a paged detail list with grand totals added to every row, a
 * paged check-source list in DataTables format, and a batch state update. Each action reads filter
 * values from Request, calls BillBll with DBName and usually UserId(), and writes the result as
 * text through Content, mostly JSON via AjaxSerializer. Exceptions are caught in every data action
 * and turned into a message in the response instead of being thrown.
 */
using System;
using System.Data;
using System.Text;
using System.Web.Mvc;
using Model;
using NPOI.HSSF.UserModel;
using BaseHash;
using NPOI.SS.Util;
using DBUtility;
using DBUtility.WEBEditionName;
using WlgjCommon;
using System.Linq;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {

        #region 财务流程
        #region 财务明细
        public ActionResult GetFinishDataList(int page, int pagesize)
        {
            try
            {
                #region 创建Model
                // dt goes to GetParentCateLog by ref, so the sums and the total below read
                // whatever table the call leaves in it, not this empty model.
                DataTable dt = new FinishDataListModel();
                #endregion

                DataTable list = new BillBll(DBName).GetParentCateLog(
                    page, pagesize,
                    ref dt, Request[StringTable.GetString(108375)],
                    Request[StringTable.GetString(108394)],
                    Request[StringTable.GetString(108409)],
                    Request[StringTable.GetString(152678)],
                    UserId());

                #region 数额汇总
                // MyInt.MyReInt converts each cell's text to int before adding; for example, cells
                // "10" and "5" give 15.
                int Allfee1 = 0;
                int Allfee2 = 0;
                int Allfee3 = 0;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Allfee1 = Allfee1 + MyInt.MyReInt(dt.Rows[i][StringTable.GetString(152757)].ToString());
                    Allfee2 = Allfee2 + MyInt.MyReInt(dt.Rows[i][StringTable.GetString(152901)].ToString());
                    Allfee3 = Allfee3 + MyInt.MyReInt(dt.Rows[i][StringTable.GetString(152774)].ToString());
                }
                // The three totals are added as string columns to the returned page, and every row
                // gets the same values, so the client can read them from any row; an empty page
                // carries no totals.
                DataColumn dc1 = new DataColumn(StringTable.GetString(152918), typeof(System.String));
                DataColumn dc2 = new DataColumn(StringTable.GetString(152931), typeof(System.String));
                DataColumn dc3 = new DataColumn(StringTable.GetString(152944), typeof(System.String));
                list.Columns.Add(dc1);
                list.Columns.Add(dc2);
                list.Columns.Add(dc3);
                foreach (DataRow dr in list.Rows)
                {
                    dr[StringTable.GetString(152918)] = Allfee1;
                    dr[StringTable.GetString(152931)] = Allfee2;
                    dr[StringTable.GetString(152944)] = Allfee3;
                }

                #endregion

                // The second call uses fixed paging constants and stores its result in Session; it
                // also passes dt by ref again, so total below counts the dt left by this call.
                Session[StringTable.GetString(149334)] = new BillBll(DBName).GetParentCateLog(
                    IntConstants.GetInt(72380), IntConstants.GetInt(72384),
                    ref dt, Request[StringTable.GetString(108375)],
                    Request[StringTable.GetString(108394)],
                    Request[StringTable.GetString(108409)],
                    Request[StringTable.GetString(152678)],
                    UserId());

                AjaxTableResult<object> jsondata = new AjaxTableResult<object>();
                jsondata.rows = list;
                jsondata.footer = IntConstants.GetInt(72388) != 0;
                jsondata.total = dt.Rows.Count;

                return Content(AjaxSerializer.ToJson(jsondata));
            }
            catch (Exception ex)
            {
                // The raw exception message is returned as plain content, not JSON.
                return Content(ex.Message);
            }
        }
        #endregion
        #endregion


        #region 财务核对

        #region 财务核对源数据
        /// <summary>
        /// Returns the default view for the page whose rows come from GetBillCheckSourceList.
        /// </summary>
        public ActionResult V_BillCheckSourceList()
        {
            return View();
        }
        /// <summary>
        /// draw is echoed back unchanged so the DataTables-style client can match this reply to its
        /// request.
        /// </summary>
        public ActionResult GetBillCheckSourceList(int start, int length, int draw)
        {
            DataTablesReturn result = new DataTablesReturn();

            try
            {
                // GetCheckInfoList fills this by ref, and it becomes recordsFiltered.
                int RecordsCount = 0;

                #region > 整理查询Model
                Model.Web_Query.Query_BillCheck QueryModel = new Model.Web_Query.Query_BillCheck();
                QueryModel.sErpProjectCode = Request[StringTable.GetString(152957)];
                QueryModel.StartDate = Request[StringTable.GetString(108321)];
                QueryModel.EndDate = Request[StringTable.GetString(108350)];
                QueryModel.sErpOrgCode = Request[StringTable.GetString(152974)];
                QueryModel.sErpOrgName = Request[StringTable.GetString(152993)];
                QueryModel.sBorrowerNo = Request[StringTable.GetString(140520)];
                QueryModel.sBorrowerName = Request[StringTable.GetString(140535)];
                QueryModel.sErpSubjectsCode = Request[StringTable.GetString(153010)];
                QueryModel.sCreator = Request[StringTable.GetString(153025)];
                QueryModel.sPSR = Request[StringTable.GetString(153050)];
                #endregion

                // A length below the first constant is replaced by the second, while start is
                // passed through unchanged.
                var list = new BillBll(DBName).GetCheckInfoList((start),
                        length >= IntConstants.GetInt(72396) ? length : IntConstants.GetInt(72400),
                        ref RecordsCount, QueryModel,
                        UserId());

                #region > 数据加工
                result.data = list;
                result.draw = draw;
                // recordsTotal is only the row count of this page, while recordsFiltered is the
                // count the query returned.
                result.recordsTotal = list.Rows.Count;
                result.recordsFiltered = RecordsCount;
                #endregion

                return Content(AjaxSerializer.ToJson(result));
            }
            catch (Exception ex)
            {
                // Errors travel in the same JSON envelope, so the client always gets parseable
                // JSON.
                result.error = ex.Message;
                return Content(AjaxSerializer.ToJson(result));
            }
        }


        #region -  财务低相关 - 批量修改状态
        public ActionResult UpdateBillState()
        {
            try
            {
                // IDList holds items joined by '_', each with three '&'-separated parts: the first
                // is used as is, the second and third are DES-decrypted with BaseEditionName() as
                // key.
                var IDList = Request[StringTable.GetString(153071)];

                var arrId = IDList.Split('_');
                StringBuilder arrString = new StringBuilder();

                for (int i = 0; i < arrId.Length; i++)
                {
                    // For an item "7&X&Y" this appends a prefix, then "7", Decrypt(X), Decrypt(Y),
                    // then a suffix; all segments form one string for UpdateBillState.
                    arrString.Append(StringTable.GetString(153096) + arrId[i].Split('&')[0] + WlgjCommon.DESEncrypt.Decrypt(arrId[i].Split('&')[1], BaseEditionName()) + (WlgjCommon.DESEncrypt.Decrypt(arrId[i].Split('&')[2], BaseEditionName()) + StringTable.GetString(154640)));
                }

                // Success means UpdateBillState returned a count above zero; zero or less gives
                // the other message.
                if (new BillBll(DBName).UpdateBillState(arrString.ToString()) > 0)
                {
                    return Content(StringTable.GetString(154651));
                }
                return Content(StringTable.GetString(154660));
            }
            catch (Exception ex)
            {
                // A missing parameter, an item with fewer than three parts, or a failed decryption
                // ends here with the exception message.
                return Content(ex.Message);
            }
        }
        #endregion

        #endregion

        #endregion

    }
}
