/*
 * Deletes one or more promotions given as a comma-separated id string, then turns the first
 * comma-separated field of the delete result into a reply for the user. A result of "6" returns at
 * once, so a blocked deletion writes no records. Any other result first writes a promotion
 * operation record and a JSON request-log entry, then replies.
 */
using BLL;
using DBUtility;
using Model;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using System;
using System.Web;
using System.Web.Mvc;
using WlgjCommon;
using EVTAVIA.Models;
using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 删除促销
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult DelPrmnotionData(string id)
        {
            try
            {
                // The trailing comma is trimmed, so "A1,A2," becomes "A1,A2"; a null id throws
                // here and is handled by the outer catch.
                string result = DeletePromotion(id.TrimEnd(','));
                if (result.Split(',')[0] == "6")
                {
                    return Content(Tips(3, "该促销已经提报流光，无法删除"));
                }
                // The raw request field is kept as the logged call parameters; if the field is
                // absent it is null and is serialized as null.
                var resultData = Request["resultData"];

                #region 促销操作记录
                WLT_SWHJ_SALEPROMOTIONOPERATE wlt_operate = new WLT_SWHJ_SALEPROMOTIONOPERATE();
                wlt_operate.COMPANYCODE = LoginAccount.COMPANYCODE;
                wlt_operate.OPERATEDATE = DateTime.Now;
                wlt_operate.OPERATOR = LoginAccount.NAME;
                wlt_operate.OPERATIONTYPE = 3;
                wlt_operate.SALENUMBER = "";
                wlt_operate.SOURCEBILLNUMBER = id.TrimEnd(',');
                BLL.WLT_SWHJ_SALEPROMOTIONMANAGE_OPERATE.ADD(wlt_operate);
                #endregion
                #region 促销操作记录
                //促销操作记录
                DateTime time = DateTime.Now;
                string erpNumber = id.TrimEnd(',');
                string url = Request.Url.AbsoluteUri;
                string method = Request.HttpMethod;    //请求方式
                string reqType = "删除策略促销";
                string reqUrl = WLTMessageHelper.GetAPIURL("促销删除接口");           //接口url
                string reqMemo = "促销订单:" + id.TrimEnd(',') + "被删除";       //操作备注
                string params_param = resultData;

                // A failure while building or saving the request log is swallowed, so logging
                // problems never change the reply sent to the user.
                try
                {
                    var model = new
                    {
                        beginTime = time,
                        erpNumber = erpNumber,
                        erpType = reqType,
                        requestType = 1,
                        requestUrl = url,
                        isManual = true,
                        requestMemo = reqMemo,
                        interfaceUrl = reqUrl,
                        interfaceMethod = method,
                        interface_params = params_param//调用系统的参数
                    };
                    BLL.wlt_requestlog.ADD(JsonConvert.SerializeObject(model));
                }
                catch { }
                #endregion
                // Only a first field of "0" counts as success; every other value except "6"
                // reaches the failure reply, after both records have been written.
                if (result.Split(',')[0] == "0")
                {
                    return Content(Tips(1, "删除成功"));
                }
                else
                {
                    return Content(Tips(4, "操作失败"));
                }
            }
            catch (Exception ex)
            {
                // The exception message itself is returned to the caller as the tip text.
                return Content(Tips(3, ex.Message.ToString()));
            }
        }
    }
}
