/*
 * Builds the daily combined-sales account reply for the Android web service by checking four kinds
 * of bill in turn: sales, request bill, request plan and cancel bill. For each kind it looks up a
 * prefix for back.Key, expands it into a full code for back.BusOp, and skips that kind when the
 * full code is null or empty. Each kind that is not skipped gets SetBillCode, then
 * IsWLTVersionforDis, and adds one result entry to the caller's list.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Model;
using BLL;
using Model.JsonClass;
using System.Data.Sql;
using BLL.Interface;
namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
    #region 获取综合销售收付账务信息
    /// <summary>
    /// Fills MsgModel with zero to four entries, in the fixed order sales, request bill, request
    /// plan, cancel bill; for example, if only the request-bill and cancel-bill full codes are
    /// non-empty, the list holds exactly those two entries in that order.
    /// </summary>
    private void WLT_DlyAccountColligateSale(Model.JsonClass.RootObject back, ref List<Model.JsonClass.ColligateSaleDlyAccount> MsgModel)
    {
        // A new list replaces whatever the caller passed by ref, so the caller always gets a fresh
        // list, empty when every full code is null or empty.
        MsgModel = new List<Model.JsonClass.ColligateSaleDlyAccount>();
        Model.JsonClass.ColligateSaleDlyAccount ModelDlyAccount = null;
        //日综合销售收付账务数据
        Belrator_BillIndex BllBelrator_BillIndex = WOOLshareManager.GetBelrator_BillIndex();
        SubmitBill BllSubmitBill = ShareBLL.SubmitBill();
        bool result = false;
        string errorMsg = "";
        string sortName = "";
        //编号前缀
        string selCode = BllBelrator_BillIndex.GetBillCode(AppTemm.AppTemmBase.CTCodeISALES_SELREP, back.Key);
        string reqCode = BllBelrator_BillIndex.GetBillCode(AppTemm.AppTemmBase.CTCodeREQBILL, back.Key);
        //订货计划编号
        string reqPlanCode = BllBelrator_BillIndex.GetBillCode(AppTemm.AppTemmBase.CTCodeREQPLAN, back.Key);
        string cancelCode = BllBelrator_BillIndex.GetBillCode(AppTemm.AppTemmBase.CTCodeCANCELBILL, back.Key);
        //获取门店客户最新编号
        string code = SubmitBillService.SubmitBillCaseFullCode(BllSubmitBill, back.BusOp, selCode);
        string reqbillCode = SubmitBillService.SubmitBillCaseFullCode(BllSubmitBill, back.BusOp, reqCode);
        string planCode = SubmitBillService.SubmitBillCaseFullCode(BllSubmitBill, back.BusOp, reqPlanCode);
        string cancelbillCode = SubmitBillService.SubmitBillCaseFullCode(BllSubmitBill, back.BusOp, cancelCode);
        if (!string.IsNullOrEmpty(code))
        {
            SetBillCode(back.BusOp, selCode);
            ModelDlyAccount = new ColligateSaleDlyAccount();
            // A true return marks failure here, not success. errorMsg and sortName are the same
            // variables for all four blocks and are not cleared between them.
            result = IsWLTVersionforDis(back, code, ref errorMsg, ref sortName);
            if (result == true)
            {
                // Keeps resultData from ever being null in a failure entry.
                errorMsg = errorMsg ?? "";
                ModelDlyAccount.code = CodeFail;
                ModelDlyAccount.codeMessage = "";
                ModelDlyAccount.resultData = errorMsg;
            }
            else
            {
                ModelDlyAccount.code = CodeOK;
                // The full code is asked for again after SetBillCode instead of reusing code, so
                // codeMessage holds whatever SubmitBillCaseFullCode returns at this point.
                ModelDlyAccount.codeMessage = SubmitBillService.SubmitBillCaseFullCode(BllSubmitBill, back.BusOp, selCode);
                ModelDlyAccount.resultData = "";
            }
            // messageType is set for both outcomes, so every entry in the list carries it.
            ModelDlyAccount.messageType = MsgTypeName;
            MsgModel.Add(ModelDlyAccount);
        }
        // Request-bill block, following the same steps as the sales block with the request-bill
        // prefix.
        if (!string.IsNullOrEmpty(reqbillCode))
        {
            SetBillCode(back.BusOp, reqCode);
            ModelDlyAccount = new ColligateSaleDlyAccount();
            result = IsWLTVersionforDis(back, reqbillCode, ref errorMsg, ref sortName);
            if (result == true)
            {
                errorMsg = errorMsg ?? "";
                ModelDlyAccount.code = CodeFail;
                ModelDlyAccount.codeMessage = "";
                ModelDlyAccount.resultData = errorMsg;
            }
            else
            {
                ModelDlyAccount.code = CodeOK;
                ModelDlyAccount.codeMessage = SubmitBillService.SubmitBillCaseFullCode(BllSubmitBill, back.BusOp, reqCode);
                ModelDlyAccount.resultData = "";
            }
            ModelDlyAccount.messageType = MsgTypeName;
            MsgModel.Add(ModelDlyAccount);
        }
        // Request-plan block, following the same steps with the request-plan prefix.
        if (!string.IsNullOrEmpty(planCode))
        {
            SetBillCode(back.BusOp, reqPlanCode);
            ModelDlyAccount = new ColligateSaleDlyAccount();
            result = IsWLTVersionforDis(back, planCode, ref errorMsg, ref sortName);
            if (result == true)
            {
                errorMsg = errorMsg ?? "";
                ModelDlyAccount.code = CodeFail;
                ModelDlyAccount.codeMessage = "";
                ModelDlyAccount.resultData = errorMsg;
            }
            else
            {
                ModelDlyAccount.code = CodeOK;
                ModelDlyAccount.codeMessage = SubmitBillService.SubmitBillCaseFullCode(BllSubmitBill, back.BusOp, reqPlanCode);
                ModelDlyAccount.resultData = "";
            }
            ModelDlyAccount.messageType = MsgTypeName;
            MsgModel.Add(ModelDlyAccount);
        }
        // Cancel-bill block, the last one, so its entry, when present, is always at the end of the
        // list.
        if (!string.IsNullOrEmpty(cancelbillCode))
        {
            SetBillCode(back.BusOp, cancelCode);
            ModelDlyAccount = new ColligateSaleDlyAccount();
            result = IsWLTVersionforDis(back, cancelbillCode, ref errorMsg, ref sortName);
            if (result == true)
            {
                errorMsg = errorMsg ?? "";
                ModelDlyAccount.code = CodeFail;
                ModelDlyAccount.codeMessage = "";
                ModelDlyAccount.resultData = errorMsg;
            }
            else
            {
                ModelDlyAccount.code = CodeOK;
                ModelDlyAccount.codeMessage = SubmitBillService.SubmitBillCaseFullCode(BllSubmitBill, back.BusOp, cancelCode);
                ModelDlyAccount.resultData = "";
            }
            ModelDlyAccount.messageType = MsgTypeName;
            MsgModel.Add(ModelDlyAccount);
        }
    }
    #endregion
    }
}
