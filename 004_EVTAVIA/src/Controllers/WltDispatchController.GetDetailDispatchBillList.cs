/*
 * Controller actions for the dispatch detail ledger and for dispatch-bill sign-off. Most actions
 * build a response object, log the route name, call the edition-specific data layer returned by
 * getWEBEditionName() with DBName, and serialize the result. Paged list actions get the total row
 * count back through a ref argument and send it with the page's table. GetDispatchBillSetData
 * decrypts a posted detail list and takes the customer ID from its first row before it queries.
 * GetInitDispatchBillSet and GetDispatchImgByVchcode build SQL from T.Zibs templates and return
 * encrypted output.
 */
using static Model.Web_Query;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class WltDispatchController : BaseController
    {
        #region 配送明细账
        public string GetDetailDispatchBillList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom, int page, int pageSize)
        {
            ResponseData resp = new ResponseData();
            // WriteLog runs once on entry and again after the data layer returns, so the log
            // records both points.
            WriteLog(resp, "Web/GetDetailDispatchBillList");
            try
            {

                int count = 0;
                // The data layer fills count through ref. Rows then stores that total for paging,
                // and TTable stores the current page's rows.
                var dt = getWEBEditionName().GetDetailDispatchBillList(dispatchDate_begin, dispatchDate_end, userid, dispatchState, dispatchUnCom, ref count, page, pageSize, DBName);
                WriteLog(resp, "Web/GetDetailDispatchBillList");
                Rows(resp, count);
                TTable(resp, dt);
                return ComMethod.SendJsonResult(resp);
            }
            catch (Exception e)
            {
                // Any exception becomes an error response carrying the exception's message, so the
                // caller always receives JSON rather than a fault.
                Error(resp, ComMethod.getErrorMessage(e));
                return ComMethod.SendJsonResult(resp);
            }
        }

        public string GetDetailDispatchPtypeList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom, int page, int pageSize)
        {
            ResponseData resp = new ResponseData();
            WriteLog(resp, "Web/GetDetailDispatchPtypeList");
            try
            {
                int count = 0;
                var dt = getWEBEditionName().GetDetailDispatchPtypeList(dispatchDate_begin, dispatchDate_end, userid, dispatchState, dispatchUnCom, ref count, page, pageSize, DBName);
                WriteLog(resp, "Web/GetDetailDispatchPtypeList");
                Rows(resp, count);
                TTable(resp, dt);
                return ComMethod.SendJsonResult(resp);
            }
            catch (Exception e)
            {
                Error(resp, ComMethod.getErrorMessage(e));
                return ComMethod.SendJsonResult(resp);
            }
        }

        public string GetBillDetailDataList(string Vchcode, string BillCode, string BillTypeID)
        {
            ResponseData resp = new ResponseData();
            WriteLog(resp, "Web/GetBillDetailDataList");
            try
            {
                int count = 0;
                // Paging is fixed at page 1 with size 10. Only the table is sent; no row count is
                // added to the response.
                int page = 1;
                int pageSize = 10;
                var dt = getWEBEditionName().GetBillDetailDataList(Vchcode, BillCode, BillTypeID, ref count, page, pageSize, DBName);
                WriteLog(resp, "Web/GetBillDetailDataList");
                TTable(resp, dt);
                return ComMethod.SendJsonResult(resp);
            }
            catch (Exception e)
            {
                Error(resp, ComMethod.getErrorMessage(e));
                return ComMethod.SendJsonResult(resp);
            }

        }
        #endregion


        #region 配送单签收
        //初始化
        public string GetInitDispatchBillSet()
        {
            // UpdateInfo runs before the SQL template is read. The SQL text itself is encrypted
            // and returned as JSON.
            UpdateInfo();
            string sql = T.Zibs.GetInitDispatchBillSet.GetSql();
            return ToJson(Encrypt(sql));

        }
        public string GetDispatchBillSetData(GetDispatchBillSetDataModel data)
        {
            WebResResult resp = new WebResResult();
            WriteLog(resp, "Web/GetDispatchBillSetData");
            try
            {
                // The posted field named by ComMethod.EPS.ERes1638753486 is decoded with EUnicode
                // and decrypted. It is then parsed from JSON into a DataTable of bill detail rows.
                string inStorageDetailList = EUnicode(ComMethod.GetPostValue(ComMethod.EPS.ERes1638753486));

                DataTable dt_dtl = ComMethod.JSON2DataTable(DeEncrypt(inStorageDetailList));

                // Both an empty table and a first row with a blank FocusPinleiID end here with
                // "配送单不存在！". In either case the data layer is never called.
                if (ComMethod.CastInt(dt_dtl.Rows.Count) > 0)
                {
                    if (!string.IsNullOrEmpty(ComMethod.CastStr(dt_dtl.Rows[0]["FocusPinleiID"]))) //为无客户订单把客户congfeng
                    {
                        // The first row's FocusPinleiID overwrites data.customerID, so the query
                        // below uses it in place of any customer sent by the client.
                        data.customerID = ComMethod.CastStr(dt_dtl.Rows[0]["FocusPinleiID"]);
                    }
                    else
                    {
                        Error(resp, "配送单不存在！");
                        return ToJson(resp);
                    }
                }
                else
                {
                    Error(resp, "配送单不存在！");
                    return ToJson(resp);
                }
             
                  DataTable dt;
                   int count = 0;

                    dt = getWEBEditionName().GetDispatchBillSetData(data, ref count, DBName);
                    WriteLog(resp, "Web/GetDispatchBillSetData");

                Rows(resp, count);
                Tptypelist(resp, dt);

                return ToJson(resp);
            }
            catch (Exception e)
            {
                // The full error text goes only to the log. The client gets the generic "调用出错！"
                // message.
                LogMention(ComMethod.getErrorMessage(e));
                Error(resp, "调用出错！");
                return ToJson(resp);
            }
        }


        /// <summary>
        /// 获取单据图片
        /// </summary>
        public string GetDispatchImgByVchcode(string Vchcode)
        {
            WebResResult resp = new WebResResult();
            WriteLog(resp, "Web/GetDispatchImgByVchcode");
            // Single quotes in Vchcode are doubled, so O'Neil becomes O''Neil and stays inside a
            // quoted SQL literal. A null Vchcode is passed to the template unchanged.
            string sql = string.Format(T.Zibs.GetDispatchImgByVchcode_set.GetSql(), Vchcode == null ? null : Vchcode.Replace("'", "''"));
            // The query's DataTable is converted by the template's dml helper with index 0, and
            // the resulting string is encrypted into the response.
            Encrypt(resp, T.Zibs.GetDispatchImgByVchcode.dml.GetString(DALHelper.GetDataTable(sql), 0));
            return ToJson(resp); 
        }
        #endregion
    }
}
