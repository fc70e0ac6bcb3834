/*
 * Serves the period-promotion page and its AJAX calls. It builds promotion bill codes of the form
 * "P" + yyyyMMdd + a three-digit daily counter, starting from the largest code that GetMaxBIllcode
 * returns. It forwards insert, clear, paging and price requests for a bill to the object from
 * getWEBEditionName(), always passing DBName, and also TypeUseruuID everywhere except in the code
 * lookup. GetNewCode and GetNewBillCode repeat the same counter logic and differ only in the type
 * they look up and in what they return.
 */
using BLL;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Web;
using System.Web.Mvc;
using EVTAVIA.Models;
using WlgjCommon;
namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        public ActionResult SelectPeriodPromotion()
        {
            return View();
        }

        /// <summary>
        /// 生成编码
        /// </summary>
        /// <param name="promotype"></param>
        /// <returns></returns>
        public ActionResult GetNewCode(string promotype)
        {
            // A blank promotype returns a code 0 message before the data layer is called.
            if (promotype.IsNullOrWhiteSpace())
            {
                return Content(JsonHandler.CreateMessage(0, "参数错误"));
            }

            string code = string.Empty;
            DataTable dt = getWEBEditionName().GetMaxBIllcode(promotype, DBName);


            //获取现有最大的编码
            string maxCode;
            // The first cell of the first row holds the current largest code; its first character
            // is dropped so the rest is the date and the counter.
            if (dt.Rows[0][0].ToString().NotNullOrEmpty())
            {
                maxCode = dt.Rows[0][0].ToString().Substring(1);
            }
            else
            {
                // With no stored code, the seed is today + "001", which the steps below raise to
                // today + "002".
                DateTime serverTime = DateTime.Now;
                maxCode = serverTime.ToString("yyyyMMdd") + "001";
            }

            //后面的数字取+1

            string suffixNumber = string.Empty;

            // If the text after the first character is "-1", the suffix stays empty and the code
            // becomes just "P".
            if (maxCode != "-1")
            {
                string datePart = maxCode.Substring(0, 8);
                // Everything after the eight date digits is parsed as the counter.
                int num1 = maxCode.Substring(8).ToInt();
                // For example, a stored code of today + "007" yields today + "008". A counter of
                // 999 becomes "1000", because the "000" format only pads and never truncates.
                if (datePart == DateTime.Now.ToString("yyyyMMdd"))
                {
                    num1 += 1;
                    suffixNumber = datePart + num1.ToString("000");//实现数字前补0
                }
                else
                {
                    // A largest code from an earlier day restarts the counter at "001".
                    suffixNumber = DateTime.Now.ToString("yyyyMMdd") + "001";
                }
            }

            // The code stays empty when the table has no rows.
            if (dt.Rows.Count > 0)
            {
                code = "P" + suffixNumber;
            }

            long seed = 111;
            Guid codeId = Guid.NewGuid(); 
            byte[] dd = codeId.ToByteArray();
            // The loop reads bytes 0, 3, 6, 9, 12 and 15 of a new Guid and multiplies seed by each
            // byte plus 11.
            for (int i = 0; i < dd.Length; i+=3)
            {
                var item = dd[i];
                seed *= item + 11; 
            } 

            // The reply is plain text: the code, a comma, seed minus the current ticks, a
            // semicolon, and the current local time in the default format.
            return Content(code + "," + string.Format("{0}", seed - DateTime.Now.Ticks) + ";" + DateTime.Now.ToString());
        }


        /// <summary>
        /// 生成编号
        /// </summary>
        /// <returns></returns>
        public string GetNewBillCode()
        {
            string code = string.Empty;
            // Same lookup as GetNewCode, but with the fixed type "-1"; it returns the bare code
            // string, which is empty when no rows come back.
            DataTable dt = getWEBEditionName().GetMaxBIllcode("-1", DBName);

            //获取现有最大的编码
            string maxCode;
            if (dt.Rows[0][0].ToString().NotNullOrEmpty())
            {
                maxCode = dt.Rows[0][0].ToString().Substring(1);
            }
            else
            {
                DateTime serverTime = DateTime.Now;
                maxCode = serverTime.ToString("yyyyMMdd") + "001";
            }

            //后面的数字取+1

            string suffixNumber = string.Empty;

            if (maxCode != "-1")
            {
                string datePart = maxCode.Substring(0, 8);
                int num1 = maxCode.Substring(8).ToInt();
                if (datePart == DateTime.Now.ToString("yyyyMMdd"))
                {
                    num1 += 1;
                    suffixNumber = datePart + num1.ToString("000");//实现数字前补0
                }
                else
                {
                    suffixNumber = DateTime.Now.ToString("yyyyMMdd") + "001";
                }
            }

            if (dt.Rows.Count > 0)
            {
                code = "P" + suffixNumber;
            }

            return code;
        }

        /// <summary>
        /// 插入POS
        /// </summary>
        /// <param name="billNumberID"></param>
        /// <param name="billType"></param>
        /// <returns></returns>
        public ActionResult InsertIntoPromo(string billNumberID,string billType)
        {
            if (billNumberID.IsNullOrWhiteSpace() || billType.IsNullOrWhiteSpace())
                return Content(JsonHandler.CreateMessage(0, "参数错误"));
            bool isSuccess = getWEBEditionName().InsertIntoPromo(billNumberID, DBName, billType, TypeUseruuID);

            return isSuccess
                ? Content(JsonHandler.CreateMessage(1, Resource.Success))
                : Content(JsonHandler.CreateMessage(0, Resource.OperationFail));
        }


        /// <summary>
        /// 清空POS中当前用户已经添加了，但是没有保存到明细表的数据
        /// </summary>
        public void ClearPromo(string Id, string billType)
        {
            // A null or empty Id does nothing. The ClearPromo result is ignored, and the action
            // returns no content.
            if (Id.NotNullOrEmpty())
            {
                bool b=getWEBEditionName().ClearPromo(DBName, Id, billType, TypeUseruuID);
            }
        }

        /// <summary>
        /// 清空POS单据数据
        /// </summary>
        public ActionResult ClearPromoData(string billNumber, string billType)
        {
            if (billNumber.IsNullOrWhiteSpace()|| billType.IsNullOrWhiteSpace())
                return Content(JsonHandler.CreateMessage(0, "参数错误"));
            // Reports success whatever ClearPromo returns.
            getWEBEditionName().ClearPromo(DBName, billNumber, billType, TypeUseruuID);

            return Content(JsonHandler.CreateMessage(1, Resource.Success));
        }



        /// <summary>
        /// 获取货品档案信息
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="BillType"></param>
        /// <returns></returns>
        public ActionResult GetPeriodPromotion(string btypeid, string billNid, int pagesize, int page, string BillType)
        {
            // A blank btypeid falls back to the logged-in user's BtypeId.
            if (btypeid.IsNullOrWhiteSpace())
                btypeid = LoginProxy.GetCurrentUser(this).BtypeId;
            // A blank billNid becomes the empty-GUID string from StringHelper.
            if (billNid.IsNullOrWhiteSpace())
                billNid = StringHelper.GetEmptyGuid();
            if (BillType.IsNullOrWhiteSpace())
                BillType = Constant.PromoBillType;
            int total = 0;
            // total is filled by reference with the row count that the data layer reports.
            DataTable dt = getWEBEditionName().GetPromoPtype(btypeid, billNid, pagesize, page, ref total, DBName, BillType, TypeUseruuID);
            AjaxTableResult<object> result = new AjaxTableResult<object>();
            result.data = dt;
            result.total = total;
            // isLoadCompleted depends on total alone, not on page or pagesize, so it is true only
            // when total is zero or less.
            result.isLoadCompleted = total <= 0;
            return Content(JsonHandler.CreateJsonString(result));
        }

        /// <summary>
        /// 设置价格
        /// </summary>
        public ActionResult SetPrices(string price, string billnumberid, string billType)
        {

            // The price string goes to the data layer unchecked; the action answers with Success
            // or OperationFail.
            return getWEBEditionName().SetPrices(price, billnumberid, DBName, billType, TypeUseruuID)
                ? Content(JsonHandler.CreateMessage(1, Resource.Success))
                : Content(JsonHandler.CreateMessage(0, Resource.OperationFail));

        }
    }
}
