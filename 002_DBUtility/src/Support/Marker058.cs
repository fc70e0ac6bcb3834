// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker058
    {
        public static string Get(Model.JsonClass.DispatchUserGetBillObject model) => model.LoginID;
        public static string Get(Model.JsonClass.GetBTypeDaySaleModel model) => model.LoginID;
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.LoginID;
        public static string Get(Model.JsonClass.GetDaySalePTypeList model) => model.LoginID;
        public static string Get(Model.JsonClass.GetDaySaleBTypeList model) => model.LoginID;
        public static string GetActionUserName(Model.JsonClass.DispatchUserGetBillObject model) => model.ActionUserName;
        public static string GetBillCode(Model.JsonClass.BillSubmitGraspCloudPrintModel.Root model) => model.contactId;
        public static string GetBillId(Model.JsonClass.GetDispatchBillListModel model) => model.BillId;
        public static string GetBillNo(Model.JsonClass.GetDispatchBillListModel model) => model.BillNo;
        public static string GetDbNameSub(Model.JsonClass.GetPTypeHistorySaleReportObject model) => model.DbNameSub;
        public static string GetFilterId(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.FilterId;
        public static string GetModel(Model.PubInterModel model) => model.LoginID;
        public static string GetModelValue(Model.JsonClass.SubmitStockDeliveryByAllocatedObject model) => model.ModelValue;
        public static string GetOwnerType(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.ApplyToNum;
        public static string GetPlatform(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.Platform;
        public static string GetProfileId(Model.JsonClass.SubmitAddOrEditBtype model) => model.ProfileId;
        public static string GetSalerId(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.SalerId;
        public static string GetSelection(Model.JsonClass.GetSaleDetailReportRootObject model) => model.Selection;
        public static string GetSignature(Model.JsonClass.GetUserCloudPrintTeamPrinterListObj model) => model.Signature;
        public static string GetTableName(Model.JsonClass.SubmitAddOrEditBtype model) => model.TableName;
        public static string GetUserId(Model.JsonClass.GetStockAreaReportRootObject model) => model.UserId.ToString();
        public static string GetUserId(Model.JsonClass.GetStockDetailReportRootObject model) => model.UserId.ToString();
        public static string GetUserPwd(Model.JsonClass.GetStatsBoardOfInstantSumReportsObject model) => model.UserPwd;
        public static string GetValue(Model.JsonClass.SubmitAddOrEditBtype model) => model.LoginID;
        public static string GetValue(Model.JsonClass.SubmitExchangePrizeBillObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetPTypeHistorySaleReportObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetUserSignDataUserListObject model) => model.CurrentUserId;
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetDaySalePTypeList model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetBTypeDaySaleModel model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetDaySaleBTypeList model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetPTypeImageRootListObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetBTypeAPARTotalObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.LookBTypeNoteRootObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetSaleDetailReportRootObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetDispatchBillListModel model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetDispatchBillStatusListModel model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetCostReportRootObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetOrderReportOfETypeObject model) => model.LoginID;
        public static string GetValue(Model.PubInterModel model) => model.LoginID;
        public static string GetValue(Model.JsonClass.DispatchUserGetBillObject model) => model.LoginID;
    }
}
