/*
 * These MVC actions serve JSON option data for dropdowns and field layouts. Each action takes the
 * current login from GetLoginSign(this) and passes it to a ClassLibraryMD.SelectOperation or
 * LoadSelectOperation call, then puts the result into a JsonResult that allows GET. Some calls
 * return a value that goes through BaseHash.Decrypt and then DecodeGson before it is sent. Others
 * return data that is sent as it stands. GetTree is a helper that calls itself to build a nested
 * node list for tree-style selectors, one getTree query per branch.
 */
#region 引用
using DBUtility;
using Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using WlgjCommon;
using System.Web.Mvc;
#endregion
namespace EVTAVIA.Controllers 
{
    public partial class SelectController:BaseController
    {
        #region 参数选择
        /// <summary>
        /// 获取库存下拉选择框
        /// </summary>
        /// <returns></returns>
        public ActionResult GetStockSelect() {
            JsonResult json=new JsonResult();
            json.Data=ClassLibraryMD.SelectOperation.GetStockSelectOption(GetLoginSign(this));
            // Without AllowGet, MVC's JsonResult throws InvalidOperationException on a GET
            // request, so every action here sets it to let the page fetch options with a plain
            // GET.
            json.JsonRequestBehavior= JsonRequestBehavior.AllowGet;
            return json;
        }
        /// <summary>
        /// 获取价格类型
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPtypeSelect()
        {
            JsonResult json = new JsonResult();
            // Price types, employees and account types follow the same pattern as stock. The
            // SelectOperation result is handed straight to JsonResult with no decrypt or decode
            // step.
            json.Data = ClassLibraryMD.SelectOperation.GetPtypeSelect(GetLoginSign(this));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }
        /// <summary>
        /// 获取职员
        /// </summary>
        /// <returns></returns>
        public ActionResult GetEmployeeSelect()
        {
            JsonResult json = new JsonResult();
            json.Data = ClassLibraryMD.SelectOperation.GetEmployeeSelect(GetLoginSign(this));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }
        /// <summary>
        /// 获取往来账类型
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBtypeSelectNoSonNum()
        {
            JsonResult json = new JsonResult();
            json.Data = ClassLibraryMD.SelectOperation.GetBtypeSelectNoSonNum(GetLoginSign(this));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }
        /// <summary>
        /// 获取销售开单商品栏位信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBillSaleItem()
        {
            JsonResult json = new JsonResult();
            // The call returns a value keyed by the layout name "BillSaleItem". It is decrypted
            // first and the decrypted text is then parsed by DecodeGson, so the two calls must
            // stay in this order. The key string selects which layout comes back, and
            // GetBillSaleItemAddOrEdit differs only in that key.
            json.Data = BaseHash.BaseHash.DecodeGson(BaseHash.BaseHash.Decrypt(ClassLibraryMD.SelectOperation.GetUsableBillCostume(GetLoginSign(this), "BillSaleItem")));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }
        /// <summary>
        /// 获取销售开单商品维护栏位信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBillSaleItemAddOrEdit()
        {
            JsonResult json = new JsonResult();
            json.Data = BaseHash.BaseHash.DecodeGson(BaseHash.BaseHash.Decrypt(ClassLibraryMD.SelectOperation.GetUsableBillCostume(GetLoginSign(this), "BillSaleItemAddOrEdit")));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;

        }
        #region 树型选择
        /// <summary>
        /// 获取树
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="TypeT"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<object> GetTree(string DBName, string TypeT, string id, bool disabled)
        {
            List<object> list = new List<object>();
            DataTable dt = new DataTable();
            // Each call fetches only the direct child rows of the node given by id. Deeper levels
            // come from the recursive call below, so a tree runs one query per branch node.
            dt = ClassLibraryMD.SelectOperation.getTree(GetLoginSign(this), DBName, TypeT, id);
            foreach (DataRow dr in dt.Rows)
            {
                // A Dataid of "0" marks a row as a leaf. It gets empty state and children strings,
                // no recursion, and no disabled property. Only branch nodes carry the disabled
                // flag.
                if (dr["Dataid"].ToString() == "0")
                {
                    list.Add(new
                    {
                        id = dr["id"].ToString(),
                        dataid = dr["Dataid"].ToString(),
                        text = dr["Name"].ToString(),
                        state = "",
                        children = "",
                    });
                }
                else
                {
                    // A branch node's own Dataid becomes the id for the next GetTree call, and the
                    // children come back nested under it. State is "closed" only when the incoming
                    // id converts to 0, meaning the current call is the top level. For example,
                    // calling with id "0" gives a row with Dataid "5" the state "closed" and
                    // children from GetTree(..., "5", ...). The rows under it then get state "".
                    // Convert.ToInt64 throws if id is not numeric, and a null id converts to 0.
                    list.Add(new
                    {
                        id = dr["id"].ToString(),
                        dataid = dr["Dataid"].ToString(),
                        text = dr["Name"].ToString(),
                        state = (Convert.ToInt64(id)) == 0 ? "closed" : "",
                        children = GetTree(DBName, TypeT, dr["Dataid"].ToString(), disabled),
                        disabled = disabled
                    });
                }
            }
            // The list holds anonymous objects. When serialized, each one becomes a node with id,
            // dataid, text, state and children, and branch nodes also have disabled.
            return list;

        }
        #endregion
        /// <summary>
        /// 获取员工的访问客户级别栏位
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorUserLimitTeam()
        {
            // Unlike most actions here, GetCostume already returns a List<object>. It is sent
            // without any decrypt or decode step.
            List<object> list = ClassLibraryMD.SelectOperation.GetCostume(GetLoginSign(this), "Belrator_UserMaster", "LimitTeam", true);
            JsonResult json = new JsonResult();
            json.Data = list;
            json.JsonRequestBehavior=JsonRequestBehavior.AllowGet; 
            return json;
        }
        /// <summary>
        /// 获取客户级别栏位信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorLimitGroup()
        {
            JsonResult json = new JsonResult();
            // This action and the transfer and visit-reason actions below all use
            // GetUsableBillCostume with a different layout key. Each decrypts, decodes and returns
            // the result the same way as GetBillSaleItem.
            json.Data = BaseHash.BaseHash.DecodeGson(BaseHash.BaseHash.Decrypt(ClassLibraryMD.SelectOperation.GetUsableBillCostume(GetLoginSign(this), "Belrator_LimitGroup")));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet; 
            return json;
        }
       /// <summary>
       /// 客户转移
       /// </summary>
       /// <returns></returns>
        public ActionResult GetAllBelratorUserTransfer()
        {
            JsonResult json = new JsonResult();
            json.Data = BaseHash.BaseHash.DecodeGson(BaseHash.BaseHash.Decrypt(ClassLibraryMD.SelectOperation.GetUsableBillCostume(GetLoginSign(this), "AllBelratorUserTransfer")));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet; 
            return json;
        }
        /// <summary>
        /// 客户转移
        /// </summary>
        /// <returns></returns>
        public ActionResult GetAllBelratorUserTransferWithCloudPrint()
        {
            JsonResult json = new JsonResult();
            json.Data = BaseHash.BaseHash.DecodeGson(BaseHash.BaseHash.Decrypt(ClassLibraryMD.SelectOperation.GetUsableBillCostume(GetLoginSign(this), "AllBelratorUserTransferWithCloudPrint")));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }
        /// <summary>
        /// 客户转移
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorUserTransfer()
        {
            JsonResult json = new JsonResult();
            json.Data = BaseHash.BaseHash.DecodeGson(BaseHash.BaseHash.Decrypt(ClassLibraryMD.SelectOperation.GetUsableBillCostume(GetLoginSign(this), "BelratorUserTransfer")));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }
        /// <summary>
        /// 客户工作台转移栏位
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserLimitModelWorkBenchTransfer()
        {
            JsonResult json = new JsonResult();
            // The login sign is fetched twice. It goes in as the first argument, and its UserName
            // goes in as a separate second argument, together with the fixed value 12033 and true.
            // The returned text is decrypted and decoded before it is sent.
            json.Data = BaseHash.BaseHash.DecodeGson(BaseHash.BaseHash.Decrypt(ClassLibraryMD.LoadSelectOperation.GetRightKeySelectOption(GetLoginSign(this), GetLoginSign(this).UserName, 12033, true)));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }
        /// <summary>
        /// 获取客户工作台功能KEY
        /// </summary>
        /// <returns></returns>
        public ActionResult GetTargetKeysWithWorkBenchTeamUser()
        {
            JsonResult json = new JsonResult();
            // GetBizConfigSelectOption is read with a section name and the key "TargetKeys". The
            // next action differs only in its section name, "BelratorWorkBenchTeamModule" rather
            // than "BelratorWorkBenchTeamUser".
            json.Data = BaseHash.BaseHash.DecodeGson(BaseHash.BaseHash.Decrypt(ClassLibraryMD.LoadSelectOperation.GetBizConfigSelectOption(GetLoginSign(this), GetLoginSign(this).UserName, "BelratorWorkBenchTeamUser", "TargetKeys")));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }
        /// <summary>
        /// 获取客户工作台功能KEY-客户设置
        /// </summary>
        /// <returns></returns>
        public ActionResult GetTargetKeysWithWorkBenchTeamModule()
        {
            JsonResult json = new JsonResult();
            json.Data = BaseHash.BaseHash.DecodeGson(BaseHash.BaseHash.Decrypt(ClassLibraryMD.LoadSelectOperation.GetBizConfigSelectOption(GetLoginSign(this), GetLoginSign(this).UserName, "BelratorWorkBenchTeamModule", "TargetKeys")));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }
        /// <summary>
        /// 获取访问客户目的栏位
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCusVisitReasonSelect()
        {
            JsonResult json = new JsonResult();
            // "CusVisitReason" is the layout key for the visit-reason field options. The result
            // goes through the same decrypt-then-decode path as the other layout actions.
            json.Data = BaseHash.BaseHash.DecodeGson(BaseHash.BaseHash.Decrypt(ClassLibraryMD.SelectOperation.GetUsableBillCostume(GetLoginSign(this), "CusVisitReason")));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;

        }
        #endregion
    }
}
