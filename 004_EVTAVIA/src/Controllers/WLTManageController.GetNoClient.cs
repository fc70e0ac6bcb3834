/*
 * Returns a page of rows for a btypeid and bill filter as JSON, with GetPromoBtype's total count
 * and a HasRole flag.
 */
#region

using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WlgjCommon;
using System.Web.Security;
using BaseHash;
using Model;
using Newtonsoft.Json.Converters;
using System.Xml.Serialization;
#endregion

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 获取未配伴的订单明细
        /// </summary>
        public ActionResult GetNoClient(string btypeid, string billNid, int pagesize, int page, string billType)
        {
            // Passed arguments win; the txtBillNid and billTypes form fields are read only when an
            // argument is null or empty.
            if (string.IsNullOrEmpty(billNid))
                billNid = StringHelper.ConverToString(Request["txtBillNid"]);
            if (string.IsNullOrEmpty(billType))
                billType = StringHelper.ConverToString(Request["billTypes"]);

            // GetPromoBtype sets totalcount by ref, and it is sent as the data count.
            int totalcount = 0;
            var dpplyOrderDetail = getWEBEditionName().GetPromoBtype(btypeid, billNid, pagesize, page, ref totalcount, DBName, billType, TypeUseruuID);

            var tableres = new AjaxTableResult<Object>();
            tableres.AddData(dpplyOrderDetail);
            tableres.AddDataCount(totalcount);
            // HasRole is true for any nonzero result of CheckUserRole(3088).
            tableres.AddExtColumn("HasRole", Common.Common.CheckUserRole(3088) != 0);
            return Success(tableres.ToJson());
        }
    }
}
