/*
 * These are controller actions for promotions, the commodity archive and stock standards, and each
 * one returns either a view or a JSON result. The save-promotion action runs two BLL existence
 * checks first, and only then calls getWEBEditionName() to store the promotion and SavePromoManage
 * to record it. The list actions also go through getWEBEditionName(), passing DBName, and use
 * OrgCode and CliTCode for PromoManageBLL lookups. Most JSON actions that catch exceptions return
 * the exception message as their JSON payload.
 */
using BLL;
using Model;
using System;
using System.Data;
using System.Web.Mvc;
using WLTGJ.DBUtility;

namespace EVTAVIA.Controllers
{
    /// <summary>
    ///卷烟采购订单管理、入库管理、销售订单管理、灵活销售管理
    /// </summary>
    public partial class WLTManageController : BaseController
    {
        #region 促销活动页面
        /// <summary>
        /// Saves a promotion whose handling depends on type: "TP" generates a bill number, "MJ"
        /// uses the caller's billNid, and any other value is refused with a message.
        /// </summary>
        public ActionResult SaveAddOrEditPromo(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename, string saleitem
    , string txtbfullname, string rsRemark, string billNid, string billnumberId, string type, string sumqty, string giveqty)
        {
            // If either existence check returns true, the action returns a message and saves
            // nothing, so the type branches run only after both checks return false.
            if (PromoManageBLL.CheckPromoExist(OrgCode, CliTCode, billnumberId, UserInfo.trueName, IsExistMsg))
            {
                return Json("没有发布权限，请更改访问路径！");
            }
            else if (PromoManageBLL.CheckBillExist(OrgCode, billnumberId, CliTCode, UserInfo.trueName, IsExistMsg))
            {
                return Json("没有发布权限，请更改访问路径！");
            }
            else if (type == "TP")
            {
                string d = string.Empty;
                // Reads the rule rows whose TPTYPE starts with "M"; the first cell of the first
                // row, the ID, seeds the next serial number.
                DataTable dt = PromoManageBLL.GetPromoManage(OrgCode, "SELECT ID,TPTYPE FROM WLTGJ_CLIENTRULE WHERE TPTYPE LIKE 'M_%'", CliTCode);
                string strEnd2;
                DateTime dattt;
                // A non-empty ID loses its first two characters, leaving date digits followed by a
                // serial; an empty ID falls back to a timestamp string instead.
                if (dt.Rows[0][0].ToString() != "")
                    strEnd2 = dt.Rows[0][0].ToString().Substring(2);
                else
                {
                    dattt = DateTime.Now;
                    strEnd2 = dattt.ToString("yyyyMMddHHmmssms");
                }
                string strEnd = strEnd2;
                string serialNo = string.Empty;
                // When strEnd is "0", serialNo stays empty and the generated bill number is just
                // "TP".
                if (strEnd != "0")
                {
                    string datePart = strEnd.Substring(0, 8);
                    // Everything after the 8-digit date part must parse as an int, or int.Parse
                    // throws.
                    int serial = int.Parse(strEnd.Substring(8));
                    string lastDate = datePart;
                    dattt = DateTime.Now;
                    // Same day means the serial continues: a stored serial of 0007 becomes 0008
                    // after today's date. On a new day the numbering restarts at 0001.
                    if (lastDate == dattt.ToString("yyyyMMdd"))
                    {
                        serial += 1;
                        serialNo = datePart + serial.ToString("0000");
                    }
                    else
                    {
                        dattt = DateTime.Now;
                        serialNo = dattt.ToString("yyyyMMdd") + "0001";
                    }
                }
                // d remains empty unless the rule query returned rows.
                if (dt.Rows.Count > 0)
                {
                    d = "TP" + serialNo;
                }
                // Passes the generated d in the bill-id position, where the "MJ" branch passes
                // billNid; the success message is returned whatever this call returns.
                bool isSaved = getWEBEditionName().AddSavePromoGive(check, pmStartDate, pmEndDate, strdatename, enddatename, saleitem, txtbfullname,
                       rsRemark, d, billnumberId, LoginId, DBName, sumqty, giveqty, type, TypeUseruuID);
                SavePromoManage(billnumberId, UserInfo.trueName);
                return Json("创建活动成功！");
            }
            else if (type == "MJ")
            {
                bool isSuccess = getWEBEditionName().AddSavePromoGive(check, pmStartDate, pmEndDate, strdatename, enddatename, saleitem, txtbfullname,
                       rsRemark, billNid, billnumberId, LoginId, DBName, sumqty, giveqty, type, TypeUseruuID);
                SavePromoManage(billnumberId, UserInfo.trueName);
                return Json("创建活动成功！");
            }
            else
            {
                // Rejects every type other than "TP" and "MJ" without saving anything.
                return Json("系统只允许创建一个满减和满赠同时存在或者单一的为了您的活动更加有效可查询请更改此次创建类型！");
            }
        }

        #region 新建购买满赠送服务
        /// <summary>
        /// 获取新建专卖许可证时数据库中的活动类型
        /// </summary>
        /// <returns></returns>
        public ActionResult V_NewPromotionType()
        {
            return View();
        }
        #endregion

        /// <summary>
        /// 根据本机类型获取专卖证id，活动类型用于添加时的识别
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPTypeByUserSelect()
        {
            try
            {
                // The request field UseTpForZhuanKa selects the promotion types, and the resulting
                // table is serialized to JSON.
                return Json(DataToJson.ToJson(PromoManageBLL.GetPromotionType(OrgCode, Request["UseTpForZhuanKa"], CliTCode)));
            }
            catch (Exception ex)
            {
                return Json(ex.Message);
            }
        }
        #endregion

        #region 获取卷烟信息
        /// <summary>
        /// 获取卷烟信息
        /// </summary>
        /// <returns></returns>
        public ActionResult CommodityInformation()
        {
            ViewBag.UserInfo = UserInfo;
            return View();
        }
        #endregion

        #region 获取卷烟分类
        /// <summary>
        /// 获取卷烟分类树
        /// </summary>
        /// <returns></returns>
        public ActionResult CommoditiesTreeList()
        {
            string MtypeId = "";
            // Uses the OprType request value as the tree's type id only when it is non-empty;
            // otherwise an empty string is passed.
            if (0 != PageValidateHelper.RequestString(OprType).Length)
                MtypeId = PageValidateHelper.RequestString(OprType);

            return Json(DataToJson.ToJson(getWEBEditionName().GetWLTCommoditiesTreeList(DBName, MtypeId)));
        }
        #endregion

        #region 获取卷烟档案接口
        /// <summary>
        /// 获取卷烟档案列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public ActionResult GetCommoditiesTableTableList(int page, int pagesize)
        {
            try
            {
                int RowCount = 0;

                // Fetches one page of commodities filtered by the CodeA, CodeB, ProName and
                // ProCode request values; RowCount is filled by reference for the pager.
                DataTable dt = getWEBEditionName().GetCommoditiesInfo(page, pagesize, ref RowCount, PageValidateHelper.RequestString(CodeA), PageValidateHelper.RequestString(CodeB), "",
                    PageValidateHelper.RequestString(ProName), PageValidateHelper.RequestString(ProCode), "", "", DBName);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Looks up an image per row by its PROCODE and writes it into that row's
                        // IMGURL column, so this costs one lookup per returned row.
                        string imgurl = PromoManageBLL.GetImgByProcode(OrgCode, CommonHelper.GetSafeString1(dr, "PROCODE"), CliTCode);

                        dr.SetField("IMGURL", imgurl);
                    }
                }

                AjaxTableResult<object> atr = new AjaxTableResult<object>();
                atr.rows = dt;
                // The pager carries the count filled in by the query, not dt.Rows.Count.
                atr.pager = RowCount;
                atr.success = true;
                return Json(JsonForPager(atr));
            }
            catch (Exception e)
            {
                return Json(e.Message);
            }
            #endregion
        }

        #region 保存设置标准接口
        public ActionResult SetStandard()
        {
            return View();
        }
        /// <summary>
        /// 保存或修改库存标准
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        public ActionResult SaveStockStandard(string value1, string value2, string typeid)
        {
            // Any value above zero from the save means "success"; zero or a negative value gives
            // "fail".
            if (getWEBEditionName().SaveStockStandard(value1, value2, typeid, DBName) > 0)
            {
                return Json("success");
            }
            else
            {
                return Json("fail");
            }
        }
        #endregion
    }
}
