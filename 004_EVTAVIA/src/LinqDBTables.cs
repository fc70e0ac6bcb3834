using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	// Tables LinqDBDataContext names that no code reads or writes through LINQ yet: no columns are mapped.
	[Table(Name="dbo.Ac_Account")]
	public partial class Ac_Account
	{
	}

	[Table(Name="dbo.Ac_Account_Assist_CheckItems")]
	public partial class Ac_Account_Assist_CheckItems
	{
	}

	[Table(Name="dbo.Ac_Account_L")]
	public partial class Ac_Account_L
	{
	}

	[Table(Name="dbo.Ac_Account_Set_Detail")]
	public partial class Ac_Account_Set_Detail
	{
	}

	[Table(Name="dbo.Ac_Account_Set_List")]
	public partial class Ac_Account_Set_List
	{
	}

	[Table(Name="dbo.Ac_Account_Table")]
	public partial class Ac_Account_Table
	{
	}

	[Table(Name="dbo.Ac_AccountsPeroid_Stype")]
	public partial class Ac_AccountsPeroid_Stype
	{
	}

	[Table(Name="dbo.Ac_AssetBusinessType")]
	public partial class Ac_AssetBusinessType
	{
	}

	[Table(Name="dbo.Ac_AssetStorageLocation")]
	public partial class Ac_AssetStorageLocation
	{
	}

	[Table(Name="dbo.Ac_AssetWorkingCondition")]
	public partial class Ac_AssetWorkingCondition
	{
	}

	[Table(Name="dbo.Ac_AssetsCards")]
	public partial class Ac_AssetsCards
	{
	}

	[Table(Name="dbo.Ac_AssetsCardsState")]
	public partial class Ac_AssetsCardsState
	{
	}

	[Table(Name="dbo.Ac_AssetsCards_History")]
	public partial class Ac_AssetsCards_History
	{
	}

	[Table(Name="dbo.Ac_AssetsCategory")]
	public partial class Ac_AssetsCategory
	{
	}

	[Table(Name="dbo.Ac_AssetsModifyRecords")]
	public partial class Ac_AssetsModifyRecords
	{
	}

	[Table(Name="dbo.Ac_Assist_CheckItems")]
	public partial class Ac_Assist_CheckItems
	{
	}

	[Table(Name="dbo.Ac_Assist_CheckItemsDetail")]
	public partial class Ac_Assist_CheckItemsDetail
	{
	}

	[Table(Name="dbo.Ac_Assist_CheckItems_BillType")]
	public partial class Ac_Assist_CheckItems_BillType
	{
	}

	[Table(Name="dbo.Ac_Auditing_Template")]
	public partial class Ac_Auditing_Template
	{
	}

	[Table(Name="dbo.Ac_Auditing_Template_Detail")]
	public partial class Ac_Auditing_Template_Detail
	{
	}

	[Table(Name="dbo.Ac_Balance_Assist_CheckItems_Detail")]
	public partial class Ac_Balance_Assist_CheckItems_Detail
	{
	}

	[Table(Name="dbo.Ac_Bank")]
	public partial class Ac_Bank
	{
	}

	[Table(Name="dbo.Ac_BillMoney_List")]
	public partial class Ac_BillMoney_List
	{
	}

	[Table(Name="dbo.Ac_Currency")]
	public partial class Ac_Currency
	{
	}

	[Table(Name="dbo.Ac_DepreciationAlteration")]
	public partial class Ac_DepreciationAlteration
	{
	}

	[Table(Name="dbo.Ac_DepreciationMean")]
	public partial class Ac_DepreciationMean
	{
	}

	[Table(Name="dbo.Ac_DepreciationPlan")]
	public partial class Ac_DepreciationPlan
	{
	}

	[Table(Name="dbo.Ac_Expenses")]
	public partial class Ac_Expenses
	{
	}

	[Table(Name="dbo.Ac_FixedAssets")]
	public partial class Ac_FixedAssets
	{
	}

	[Table(Name="dbo.Ac_FixedAssetsInit_Stype")]
	public partial class Ac_FixedAssetsInit_Stype
	{
	}

	[Table(Name="dbo.Ac_GoodsBill_VoucherBill")]
	public partial class Ac_GoodsBill_VoucherBill
	{
	}

	[Table(Name="dbo.Ac_IniAccount")]
	public partial class Ac_IniAccount
	{
	}

	[Table(Name="dbo.Ac_Items")]
	public partial class Ac_Items
	{
	}

	[Table(Name="dbo.Ac_Items_Detail")]
	public partial class Ac_Items_Detail
	{
	}

	[Table(Name="dbo.Ac_MulColumnAccount")]
	public partial class Ac_MulColumnAccount
	{
	}

	[Table(Name="dbo.Ac_MulColumnAccount_Assist")]
	public partial class Ac_MulColumnAccount_Assist
	{
	}

	[Table(Name="dbo.Ac_OtherGains")]
	public partial class Ac_OtherGains
	{
	}

	[Table(Name="dbo.Ac_Period")]
	public partial class Ac_Period
	{
	}

	[Table(Name="dbo.Ac_ProfitAndLoss")]
	public partial class Ac_ProfitAndLoss
	{
	}

	[Table(Name="dbo.Ac_ProfitAndLoss_Detail")]
	public partial class Ac_ProfitAndLoss_Detail
	{
	}

	[Table(Name="dbo.Ac_ProvisionForImpairment")]
	public partial class Ac_ProvisionForImpairment
	{
	}

	[Table(Name="dbo.Ac_Provision_Voucher")]
	public partial class Ac_Provision_Voucher
	{
	}

	[Table(Name="dbo.Ac_VoucherCommonly_Bill_Assist_CheckItems")]
	public partial class Ac_VoucherCommonly_Bill_Assist_CheckItems
	{
	}

	[Table(Name="dbo.Ac_VoucherType")]
	public partial class Ac_VoucherType
	{
	}

	[Table(Name="dbo.Ac_Voucher_Bill")]
	public partial class Ac_Voucher_Bill
	{
	}

	[Table(Name="dbo.Ac_Voucher_Bill_Assist_CheckItems")]
	public partial class Ac_Voucher_Bill_Assist_CheckItems
	{
	}

	[Table(Name="dbo.Ac_Voucher_Bill_CashMoneyItems")]
	public partial class Ac_Voucher_Bill_CashMoneyItems
	{
	}

	[Table(Name="dbo.Ac_Voucher_Bill_Temp")]
	public partial class Ac_Voucher_Bill_Temp
	{
	}

	[Table(Name="dbo.Ac_Voucher_Commonly")]
	public partial class Ac_Voucher_Commonly
	{
	}

	[Table(Name="dbo.Ac_Voucher_Commonly_Bill")]
	public partial class Ac_Voucher_Commonly_Bill
	{
	}

	[Table(Name="dbo.Ac_Voucher_Generate_Voucherbill_GoodsBills")]
	public partial class Ac_Voucher_Generate_Voucherbill_GoodsBills
	{
	}

	[Table(Name="dbo.Ac_Voucher_Group")]
	public partial class Ac_Voucher_Group
	{
	}

	[Table(Name="dbo.Ac_Voucher_Group_Detail")]
	public partial class Ac_Voucher_Group_Detail
	{
	}

	[Table(Name="dbo.Ac_Voucher_Repair_Msg")]
	public partial class Ac_Voucher_Repair_Msg
	{
	}

	[Table(Name="dbo.Ac_Voucher_Temp")]
	public partial class Ac_Voucher_Temp
	{
	}

	[Table(Name="dbo.AccountCredence")]
	public partial class AccountCredence
	{
	}

	[Table(Name="dbo.AccountInterFaceFileList")]
	public partial class AccountInterFaceFileList
	{
	}

	[Table(Name="dbo.AccountTimeConfig")]
	public partial class AccountTimeConfig
	{
	}

	[Table(Name="dbo.AdDebtBill")]
	public partial class AdDebtBill
	{
	}

	[Table(Name="dbo.AdPriceBill")]
	public partial class AdPriceBill
	{
	}

	[Table(Name="dbo.Advantage")]
	public partial class Advantage
	{
	}

	[Table(Name="dbo.Advantage_standard")]
	public partial class Advantage_standard
	{
	}

	[Table(Name="dbo.AppendProcess")]
	public partial class AppendProcess
	{
	}

	[Table(Name="dbo.AppraisalBackBill")]
	public partial class AppraisalBackBill
	{
	}

	[Table(Name="dbo.AreaType")]
	public partial class AreaType
	{
	}

	[Table(Name="dbo.AskPriceBill")]
	public partial class AskPriceBill
	{
	}

	[Table(Name="dbo.AssetIncDecBill")]
	public partial class AssetIncDecBill
	{
	}

	[Table(Name="dbo.AttendanceTime")]
	public partial class AttendanceTime
	{
	}

	[Table(Name="dbo.AuditingBill")]
	public partial class AuditingBill
	{
	}

	[Table(Name="dbo.AuditingBillDetail")]
	public partial class AuditingBillDetail
	{
	}

	[Table(Name="dbo.AuditingFlowDetail")]
	public partial class AuditingFlowDetail
	{
	}

	[Table(Name="dbo.AuditingFlowSet")]
	public partial class AuditingFlowSet
	{
	}

	[Table(Name="dbo.AuditingReason")]
	public partial class AuditingReason
	{
	}

	[Table(Name="dbo.AuditingRelation")]
	public partial class AuditingRelation
	{
	}

	[Table(Name="dbo.AuditingStepReason")]
	public partial class AuditingStepReason
	{
	}

	[Table(Name="dbo.AutoType")]
	public partial class AutoType
	{
	}

	[Table(Name="dbo.BATypeIdPreset")]
	public partial class BATypeIdPreset
	{
	}

	[Table(Name="dbo.BBS_catalog")]
	public partial class BBS_catalog
	{
	}

	[Table(Name="dbo.BBS_luntan")]
	public partial class BBS_luntan
	{
	}

	[Table(Name="dbo.BType_ArApTotal")]
	public partial class BType_ArApTotal
	{
	}

	[Table(Name="dbo.BalanceFiles")]
	public partial class BalanceFiles
	{
	}

	[Table(Name="dbo.BalanceSelect")]
	public partial class BalanceSelect
	{
	}

	[Table(Name="dbo.Bank_l")]
	public partial class Bank_l
	{
	}

	[Table(Name="dbo.BarCode")]
	public partial class BarCode
	{
	}

	[Table(Name="dbo.BarCode_Ext")]
	public partial class BarCode_Ext
	{
	}

	[Table(Name="dbo.BarCode_Source")]
	public partial class BarCode_Source
	{
	}

	[Table(Name="dbo.BaseInfoAssitDetection")]
	public partial class BaseInfoAssitDetection
	{
	}

	[Table(Name="dbo.BatchPrice")]
	public partial class BatchPrice
	{
	}

	[Table(Name="dbo.Belrator_SaleReportDetailSum")]
	public partial class Belrator_SaleReportDetailSum
	{
	}

	[Table(Name="dbo.Belrator_Seal")]
	public partial class Belrator_Seal
	{
	}

	[Table(Name="dbo.BillAttachFiles")]
	public partial class BillAttachFiles
	{
	}

	[Table(Name="dbo.BillAttachFilesLog")]
	public partial class BillAttachFilesLog
	{
	}

	[Table(Name="dbo.BillCode_Seed")]
	public partial class BillCode_Seed
	{
	}

	[Table(Name="dbo.BillMulAccount")]
	public partial class BillMulAccount
	{
	}

	[Table(Name="dbo.BillOperateLog")]
	public partial class BillOperateLog
	{
	}

	[Table(Name="dbo.BillPrintConfig")]
	public partial class BillPrintConfig
	{
	}

	[Table(Name="dbo.BillSaveTimeLog")]
	public partial class BillSaveTimeLog
	{
	}

	[Table(Name="dbo.Billindex_CarRepair")]
	public partial class Billindex_CarRepair
	{
	}

	[Table(Name="dbo.BuyBackBill")]
	public partial class BuyBackBill
	{
	}

	[Table(Name="dbo.CM_CarUseBill")]
	public partial class CM_CarUseBill
	{
	}

	[Table(Name="dbo.CM_CarUseIndex")]
	public partial class CM_CarUseIndex
	{
	}

	[Table(Name="dbo.CM_FeeIndex")]
	public partial class CM_FeeIndex
	{
	}

	[Table(Name="dbo.CPCX_catalog")]
	public partial class CPCX_catalog
	{
	}

	[Table(Name="dbo.CPCX_luntan")]
	public partial class CPCX_luntan
	{
	}

	[Table(Name="dbo.CX_CombinationBill")]
	public partial class CX_CombinationBill
	{
	}

	[Table(Name="dbo.CX_SaleByHand")]
	public partial class CX_SaleByHand
	{
	}

	[Table(Name="dbo.CX_SpecialOfferBill")]
	public partial class CX_SpecialOfferBill
	{
	}

	[Table(Name="dbo.CapitalTransfer_Bill")]
	public partial class CapitalTransfer_Bill
	{
	}

	[Table(Name="dbo.CargoType")]
	public partial class CargoType
	{
	}

	[Table(Name="dbo.CarriageUnit")]
	public partial class CarriageUnit
	{
	}

	[Table(Name="dbo.CashMoneyBill")]
	public partial class CashMoneyBill
	{
	}

	[Table(Name="dbo.ChargeOffBill")]
	public partial class ChargeOffBill
	{
	}

	[Table(Name="dbo.Chat_action")]
	public partial class Chat_action
	{
	}

	[Table(Name="dbo.Chat_autoact")]
	public partial class Chat_autoact
	{
	}

	[Table(Name="dbo.Chat_desc")]
	public partial class Chat_desc
	{
	}

	[Table(Name="dbo.Chat_guestbook")]
	public partial class Chat_guestbook
	{
	}

	[Table(Name="dbo.Chat_helpbody")]
	public partial class Chat_helpbody
	{
	}

	[Table(Name="dbo.Chat_ip_lock")]
	public partial class Chat_ip_lock
	{
	}

	[Table(Name="dbo.Chat_record")]
	public partial class Chat_record
	{
	}

	[Table(Name="dbo.Chat_room")]
	public partial class Chat_room
	{
	}

	[Table(Name="dbo.Chat_user")]
	public partial class Chat_user
	{
	}

	[Table(Name="dbo.Chat_vote")]
	public partial class Chat_vote
	{
	}

	[Table(Name="dbo.CodeConfig")]
	public partial class CodeConfig
	{
	}

	[Table(Name="dbo.ColumnsField")]
	public partial class ColumnsField
	{
	}

	[Table(Name="dbo.CombinationProductDetail")]
	public partial class CombinationProductDetail
	{
	}

	[Table(Name="dbo.CommissionBillNew")]
	public partial class CommissionBillNew
	{
	}

	[Table(Name="dbo.CommissionBillNewDetail")]
	public partial class CommissionBillNewDetail
	{
	}

	[Table(Name="dbo.CommissionRule")]
	public partial class CommissionRule
	{
	}

	[Table(Name="dbo.CommissionRuleLeader")]
	public partial class CommissionRuleLeader
	{
	}

	[Table(Name="dbo.CommissionRulePtype")]
	public partial class CommissionRulePtype
	{
	}

	[Table(Name="dbo.CommissionScheme")]
	public partial class CommissionScheme
	{
	}

	[Table(Name="dbo.CommissionType")]
	public partial class CommissionType
	{
	}

	[Table(Name="dbo.CommonPosInfo")]
	public partial class CommonPosInfo
	{
	}

	[Table(Name="dbo.CommonPosPtypeCheckList")]
	public partial class CommonPosPtypeCheckList
	{
	}

	[Table(Name="dbo.CommonPosPtypeCheckNdx")]
	public partial class CommonPosPtypeCheckNdx
	{
	}

	[Table(Name="dbo.CommonPosSaleIndex")]
	public partial class CommonPosSaleIndex
	{
	}

	[Table(Name="dbo.CommonPosSaleIndexFreeze")]
	public partial class CommonPosSaleIndexFreeze
	{
	}

	[Table(Name="dbo.CommonPosSaleList")]
	public partial class CommonPosSaleList
	{
	}

	[Table(Name="dbo.CommonPosSaleListTemp")]
	public partial class CommonPosSaleListTemp
	{
	}

	[Table(Name="dbo.CompanyImage")]
	public partial class CompanyImage
	{
	}

	[Table(Name="dbo.CompleteGoodTotal")]
	public partial class CompleteGoodTotal
	{
	}

	[Table(Name="dbo.CompleteTotal")]
	public partial class CompleteTotal
	{
	}

	[Table(Name="dbo.CostReLog")]
	public partial class CostReLog
	{
	}

	[Table(Name="dbo.CostRe_Bill")]
	public partial class CostRe_Bill
	{
	}

	[Table(Name="dbo.Crm_Message")]
	public partial class Crm_Message
	{
	}

	[Table(Name="dbo.Crm_MessageNoRead")]
	public partial class Crm_MessageNoRead
	{
	}

	[Table(Name="dbo.Crm_Schedule")]
	public partial class Crm_Schedule
	{
	}

	[Table(Name="dbo.Crm_Schedule_Etype")]
	public partial class Crm_Schedule_Etype
	{
	}

	[Table(Name="dbo.CustomFieldData")]
	public partial class CustomFieldData
	{
	}

	[Table(Name="dbo.CustomReference")]
	public partial class CustomReference
	{
	}

	[Table(Name="dbo.CustomReferenceValue")]
	public partial class CustomReferenceValue
	{
	}

	[Table(Name="dbo.DbConfig")]
	public partial class DbConfig
	{
	}

	[Table(Name="dbo.DefaultStock")]
	public partial class DefaultStock
	{
	}

	[Table(Name="dbo.DepBill")]
	public partial class DepBill
	{
	}

	[Table(Name="dbo.DepPlanBill")]
	public partial class DepPlanBill
	{
	}

	[Table(Name="dbo.DepPlanIndex")]
	public partial class DepPlanIndex
	{
	}

	[Table(Name="dbo.Department")]
	public partial class Department
	{
	}

	[Table(Name="dbo.DiyBill")]
	public partial class DiyBill
	{
	}

	[Table(Name="dbo.DiyIndex")]
	public partial class DiyIndex
	{
	}

	[Table(Name="dbo.DiyType")]
	public partial class DiyType
	{
	}

	[Table(Name="dbo.DocFile")]
	public partial class DocFile
	{
	}

	[Table(Name="dbo.DtypeSaleAllPlan")]
	public partial class DtypeSaleAllPlan
	{
	}

	[Table(Name="dbo.DtypeSaleplan")]
	public partial class DtypeSaleplan
	{
	}

	[Table(Name="dbo.ElectronicScaleEntryCodeFormat")]
	public partial class ElectronicScaleEntryCodeFormat
	{
	}

	[Table(Name="dbo.ElectronicScaleInterfaceConfig")]
	public partial class ElectronicScaleInterfaceConfig
	{
	}

	[Table(Name="dbo.ElectronicScaleType")]
	public partial class ElectronicScaleType
	{
	}

	[Table(Name="dbo.EshopBaseInfo")]
	public partial class EshopBaseInfo
	{
	}

	[Table(Name="dbo.EtypeSaleAllPlan")]
	public partial class EtypeSaleAllPlan
	{
	}

	[Table(Name="dbo.EtypeSaleplan")]
	public partial class EtypeSaleplan
	{
	}

	[Table(Name="dbo.Event")]
	public partial class Event
	{
	}

	[Table(Name="dbo.EventLog")]
	public partial class EventLog
	{
	}

	[Table(Name="dbo.FZ_InOutColorSize")]
	public partial class FZ_InOutColorSize
	{
	}

	[Table(Name="dbo.FaPiaoBillIndex")]
	public partial class FaPiaoBillIndex
	{
	}

	[Table(Name="dbo.FixedAssetsDetails")]
	public partial class FixedAssetsDetails
	{
	}

	[Table(Name="dbo.FixedAssetsIndex")]
	public partial class FixedAssetsIndex
	{
	}

	[Table(Name="dbo.GiveFromSaleOrBuy")]
	public partial class GiveFromSaleOrBuy
	{
	}

	[Table(Name="dbo.GiveFromSaleOrBuyBill")]
	public partial class GiveFromSaleOrBuyBill
	{
	}

	[Table(Name="dbo.GivemeBill")]
	public partial class GivemeBill
	{
	}

	[Table(Name="dbo.GoodsLocal")]
	public partial class GoodsLocal
	{
	}

	[Table(Name="dbo.GoodsStocks")]
	public partial class GoodsStocks
	{
	}

	[Table(Name="dbo.GuestBack")]
	public partial class GuestBack
	{
	}

	[Table(Name="dbo.GuestBackIndex")]
	public partial class GuestBackIndex
	{
	}

	[Table(Name="dbo.HR_Department")]
	public partial class HR_Department
	{
	}

	[Table(Name="dbo.HR_Img")]
	public partial class HR_Img
	{
	}

	[Table(Name="dbo.HR_InterviewerEstimate")]
	public partial class HR_InterviewerEstimate
	{
	}

	[Table(Name="dbo.HR_NextEstimateTimes")]
	public partial class HR_NextEstimateTimes
	{
	}

	[Table(Name="dbo.HR_Person")]
	public partial class HR_Person
	{
	}

	[Table(Name="dbo.HR_PersonEdu")]
	public partial class HR_PersonEdu
	{
	}

	[Table(Name="dbo.HR_PersonFamily")]
	public partial class HR_PersonFamily
	{
	}

	[Table(Name="dbo.HR_PersonLimit")]
	public partial class HR_PersonLimit
	{
	}

	[Table(Name="dbo.HR_PersonStatus")]
	public partial class HR_PersonStatus
	{
	}

	[Table(Name="dbo.HR_PersonWorkExp")]
	public partial class HR_PersonWorkExp
	{
	}

	[Table(Name="dbo.HR_Postion")]
	public partial class HR_Postion
	{
	}

	[Table(Name="dbo.HR_Task")]
	public partial class HR_Task
	{
	}

	[Table(Name="dbo.HR_TaskDistribution")]
	public partial class HR_TaskDistribution
	{
	}

	[Table(Name="dbo.HR_TaskEstimate")]
	public partial class HR_TaskEstimate
	{
	}

	[Table(Name="dbo.Hotlist")]
	public partial class Hotlist
	{
	}

	[Table(Name="dbo.IM_Message")]
	public partial class IM_Message
	{
	}

	[Table(Name="dbo.IM_Message_NoSocket")]
	public partial class IM_Message_NoSocket
	{
	}

	[Table(Name="dbo.ImportPriceTemp")]
	public partial class ImportPriceTemp
	{
	}

	[Table(Name="dbo.ImportPtypeTemp")]
	public partial class ImportPtypeTemp
	{
	}

	[Table(Name="dbo.ImportPtypeTemp1")]
	public partial class ImportPtypeTemp1
	{
	}

	[Table(Name="dbo.ImportState")]
	public partial class ImportState
	{
	}

	[Table(Name="dbo.InOutstocktable")]
	public partial class InOutstocktable
	{
	}

	[Table(Name="dbo.IndexChartData")]
	public partial class IndexChartData
	{
	}

	[Table(Name="dbo.IniCommissionStock")]
	public partial class IniCommissionStock
	{
	}

	[Table(Name="dbo.IniGoodsStocks")]
	public partial class IniGoodsStocks
	{
	}

	[Table(Name="dbo.IniStockAgeGroup")]
	public partial class IniStockAgeGroup
	{
	}

	[Table(Name="dbo.IniStockAgeStock")]
	public partial class IniStockAgeStock
	{
	}

	[Table(Name="dbo.InitSaleSeralIndex")]
	public partial class InitSaleSeralIndex
	{
	}

	[Table(Name="dbo.IntegralExchangeBill")]
	public partial class IntegralExchangeBill
	{
	}

	[Table(Name="dbo.IntercourseSetting")]
	public partial class IntercourseSetting
	{
	}

	[Table(Name="dbo.InvoiceBill")]
	public partial class InvoiceBill
	{
	}

	[Table(Name="dbo.IsStartOk")]
	public partial class IsStartOk
	{
	}

	[Table(Name="dbo.ItemATypeIdPreset")]
	public partial class ItemATypeIdPreset
	{
	}

	[Table(Name="dbo.ItemType")]
	public partial class ItemType
	{
	}

	[Table(Name="dbo.ItemType_Item")]
	public partial class ItemType_Item
	{
	}

	[Table(Name="dbo.KinOutStockConfig")]
	public partial class KinOutStockConfig
	{
	}

	[Table(Name="dbo.LType")]
	public partial class LType
	{
	}

	[Table(Name="dbo.LendBill")]
	public partial class LendBill
	{
	}

	[Table(Name="dbo.LendIndex")]
	public partial class LendIndex
	{
	}

	[Table(Name="dbo.ListTable")]
	public partial class ListTable
	{
	}

	[Table(Name="dbo.LocalDetail")]
	public partial class LocalDetail
	{
	}

	[Table(Name="dbo.LoginLog")]
	public partial class LoginLog
	{
	}

	[Table(Name="dbo.ManageBType")]
	public partial class ManageBType
	{
	}

	[Table(Name="dbo.ManualRegist")]
	public partial class ManualRegist
	{
	}

	[Table(Name="dbo.MenuConfig")]
	public partial class MenuConfig
	{
	}

	[Table(Name="dbo.MenuTemplateConfig")]
	public partial class MenuTemplateConfig
	{
	}

	[Table(Name="dbo.ModifyLog_BuyBackBill")]
	public partial class ModifyLog_BuyBackBill
	{
	}

	[Table(Name="dbo.ModifyLog_CompleteTotal")]
	public partial class ModifyLog_CompleteTotal
	{
	}

	[Table(Name="dbo.ModifyLog_PayBill")]
	public partial class ModifyLog_PayBill
	{
	}

	[Table(Name="dbo.ModifyLog_ReceiptBill")]
	public partial class ModifyLog_ReceiptBill
	{
	}

	[Table(Name="dbo.MoneyBill")]
	public partial class MoneyBill
	{
	}

	[Table(Name="dbo.MonthATypeHistory")]
	public partial class MonthATypeHistory
	{
	}

	[Table(Name="dbo.MonthProc")]
	public partial class MonthProc
	{
	}

	[Table(Name="dbo.MoveMoneyBill")]
	public partial class MoveMoneyBill
	{
	}

	[Table(Name="dbo.Msg_MessageList")]
	public partial class Msg_MessageList
	{
	}

	[Table(Name="dbo.Msg_Online")]
	public partial class Msg_Online
	{
	}

	[Table(Name="dbo.NVipCardSetLog")]
	public partial class NVipCardSetLog
	{
	}

	[Table(Name="dbo.NotePad")]
	public partial class NotePad
	{
	}

	[Table(Name="dbo.OA_ASP_Dispatch")]
	public partial class OA_ASP_Dispatch
	{
	}

	[Table(Name="dbo.OA_Attachment")]
	public partial class OA_Attachment
	{
	}

	[Table(Name="dbo.OA_Catalog")]
	public partial class OA_Catalog
	{
	}

	[Table(Name="dbo.OA_Message")]
	public partial class OA_Message
	{
	}

	[Table(Name="dbo.OA_Message_Bak")]
	public partial class OA_Message_Bak
	{
	}

	[Table(Name="dbo.OA_OnlineUser")]
	public partial class OA_OnlineUser
	{
	}

	[Table(Name="dbo.OA_PersonalDesktop")]
	public partial class OA_PersonalDesktop
	{
	}

	[Table(Name="dbo.OA_PersonalMsgNotify_AND")]
	public partial class OA_PersonalMsgNotify_AND
	{
	}

	[Table(Name="dbo.OA_PersonalMsgNotify_OR")]
	public partial class OA_PersonalMsgNotify_OR
	{
	}

	[Table(Name="dbo.OA_PrivateDB")]
	public partial class OA_PrivateDB
	{
	}

	[Table(Name="dbo.OA_Product")]
	public partial class OA_Product
	{
	}

	[Table(Name="dbo.OA_PublicDB")]
	public partial class OA_PublicDB
	{
	}

	[Table(Name="dbo.OA_Right")]
	public partial class OA_Right
	{
	}

	[Table(Name="dbo.OA_RightTemplateDetail")]
	public partial class OA_RightTemplateDetail
	{
	}

	[Table(Name="dbo.OA_RightTemplateType")]
	public partial class OA_RightTemplateType
	{
	}

	[Table(Name="dbo.OA_Subscibe")]
	public partial class OA_Subscibe
	{
	}

	[Table(Name="dbo.OA_UserInformation")]
	public partial class OA_UserInformation
	{
	}

	[Table(Name="dbo.OA_Vote_EmployeeVoteInfo")]
	public partial class OA_Vote_EmployeeVoteInfo
	{
	}

	[Table(Name="dbo.OFFLINE_TASK")]
	public partial class OFFLINE_TASK
	{
	}

	[Table(Name="dbo.OFF_Ftype")]
	public partial class OFF_Ftype
	{
	}

	[Table(Name="dbo.OFF_Right")]
	public partial class OFF_Right
	{
	}

	[Table(Name="dbo.OMBillAttachFiles")]
	public partial class OMBillAttachFiles
	{
	}

	[Table(Name="dbo.OMBillCode_Seed")]
	public partial class OMBillCode_Seed
	{
	}

	[Table(Name="dbo.OMBillShipments")]
	public partial class OMBillShipments
	{
	}

	[Table(Name="dbo.OM_BackCart")]
	public partial class OM_BackCart
	{
	}

	[Table(Name="dbo.OM_BackOrder")]
	public partial class OM_BackOrder
	{
	}

	[Table(Name="dbo.OM_BillCodeSeed")]
	public partial class OM_BillCodeSeed
	{
	}

	[Table(Name="dbo.OM_BillIndex")]
	public partial class OM_BillIndex
	{
	}

	[Table(Name="dbo.OM_Carts")]
	public partial class OM_Carts
	{
	}

	[Table(Name="dbo.OM_DeliveryAddress")]
	public partial class OM_DeliveryAddress
	{
	}

	[Table(Name="dbo.OM_DiscountBill")]
	public partial class OM_DiscountBill
	{
	}

	[Table(Name="dbo.OM_Inventory")]
	public partial class OM_Inventory
	{
	}

	[Table(Name="dbo.OM_Inventory_Ext")]
	public partial class OM_Inventory_Ext
	{
	}

	[Table(Name="dbo.OM_InvoceBill")]
	public partial class OM_InvoceBill
	{
	}

	[Table(Name="dbo.OM_LoginUserLeveal")]
	public partial class OM_LoginUserLeveal
	{
	}

	[Table(Name="dbo.OM_LoginUsers")]
	public partial class OM_LoginUsers
	{
	}

	[Table(Name="dbo.OM_Order")]
	public partial class OM_Order
	{
	}

	[Table(Name="dbo.OM_OrderDetail")]
	public partial class OM_OrderDetail
	{
	}

	[Table(Name="dbo.OM_OrderDetails")]
	public partial class OM_OrderDetails
	{
	}

	[Table(Name="dbo.OM_PtypeClass")]
	public partial class OM_PtypeClass
	{
	}

	[Table(Name="dbo.OM_QuestionReply")]
	public partial class OM_QuestionReply
	{
	}

	[Table(Name="dbo.OM_ReplacementGoods")]
	public partial class OM_ReplacementGoods
	{
	}

	[Table(Name="dbo.OM_ReturnGoods")]
	public partial class OM_ReturnGoods
	{
	}

	[Table(Name="dbo.OM_Shipments")]
	public partial class OM_Shipments
	{
	}

	[Table(Name="dbo.OM_ShoppingCart")]
	public partial class OM_ShoppingCart
	{
	}

	[Table(Name="dbo.OM_SqlLog")]
	public partial class OM_SqlLog
	{
	}

	[Table(Name="dbo.Offline_Bill")]
	public partial class Offline_Bill
	{
	}

	[Table(Name="dbo.Offline_BillIndex")]
	public partial class Offline_BillIndex
	{
	}

	[Table(Name="dbo.OftenComment")]
	public partial class OftenComment
	{
	}

	[Table(Name="dbo.OftenExplain")]
	public partial class OftenExplain
	{
	}

	[Table(Name="dbo.OftenMenu")]
	public partial class OftenMenu
	{
	}

	[Table(Name="dbo.Old_Bill")]
	public partial class Old_Bill
	{
	}

	[Table(Name="dbo.Old_BillMulAccount")]
	public partial class Old_BillMulAccount
	{
	}

	[Table(Name="dbo.Old_CompleteGoodTotal")]
	public partial class Old_CompleteGoodTotal
	{
	}

	[Table(Name="dbo.Old_CompleteTotal")]
	public partial class Old_CompleteTotal
	{
	}

	[Table(Name="dbo.Old_GatheringBill")]
	public partial class Old_GatheringBill
	{
	}

	[Table(Name="dbo.Old_Listtable")]
	public partial class Old_Listtable
	{
	}

	[Table(Name="dbo.Old_PayBill")]
	public partial class Old_PayBill
	{
	}

	[Table(Name="dbo.Ord_LimitList")]
	public partial class Ord_LimitList
	{
	}

	[Table(Name="dbo.Ord_Plug")]
	public partial class Ord_Plug
	{
	}

	[Table(Name="dbo.Ord_PlugInstallLog")]
	public partial class Ord_PlugInstallLog
	{
	}

	[Table(Name="dbo.Ord_PlugLimitFooting")]
	public partial class Ord_PlugLimitFooting
	{
	}

	[Table(Name="dbo.Ord_PopUpPage")]
	public partial class Ord_PopUpPage
	{
	}

	[Table(Name="dbo.OrderBill")]
	public partial class OrderBill
	{
	}

	[Table(Name="dbo.OrderIndex")]
	public partial class OrderIndex
	{
	}

	[Table(Name="dbo.OtherInOutBill")]
	public partial class OtherInOutBill
	{
	}

	[Table(Name="dbo.POSBankRateInfo")]
	public partial class POSBankRateInfo
	{
	}

	[Table(Name="dbo.PT_Combin_OrderBill")]
	public partial class PT_Combin_OrderBill
	{
	}

	[Table(Name="dbo.PType_Units_Ext")]
	public partial class PType_Units_Ext
	{
	}

	[Table(Name="dbo.PayBill")]
	public partial class PayBill
	{
	}

	[Table(Name="dbo.PayConfigInfo")]
	public partial class PayConfigInfo
	{
	}

	[Table(Name="dbo.PerformanceDistribution")]
	public partial class PerformanceDistribution
	{
	}

	[Table(Name="dbo.PosDataUpdated")]
	public partial class PosDataUpdated
	{
	}

	[Table(Name="dbo.PosInfo")]
	public partial class PosInfo
	{
	}

	[Table(Name="dbo.PosIsUpdateData")]
	public partial class PosIsUpdateData
	{
	}

	[Table(Name="dbo.PosMulAccountAll")]
	public partial class PosMulAccountAll
	{
	}

	[Table(Name="dbo.PosRetailCash")]
	public partial class PosRetailCash
	{
	}

	[Table(Name="dbo.PosRetailRecord")]
	public partial class PosRetailRecord
	{
	}

	[Table(Name="dbo.PosSaleBill")]
	public partial class PosSaleBill
	{
	}

	[Table(Name="dbo.PosSaleBillAll")]
	public partial class PosSaleBillAll
	{
	}

	[Table(Name="dbo.PosSaleBillIndex")]
	public partial class PosSaleBillIndex
	{
	}

	[Table(Name="dbo.PosSaleBillIndexAll")]
	public partial class PosSaleBillIndexAll
	{
	}

	[Table(Name="dbo.Pos_AdvertisementPic")]
	public partial class Pos_AdvertisementPic
	{
	}

	[Table(Name="dbo.Pos_UploadDogInfo")]
	public partial class Pos_UploadDogInfo
	{
	}

	[Table(Name="dbo.PreBill")]
	public partial class PreBill
	{
	}

	[Table(Name="dbo.PriceBillIndex")]
	public partial class PriceBillIndex
	{
	}

	[Table(Name="dbo.PriceBillIndex_Stype")]
	public partial class PriceBillIndex_Stype
	{
	}

	[Table(Name="dbo.PriceDetail")]
	public partial class PriceDetail
	{
	}

	[Table(Name="dbo.PriceDetailDeleted")]
	public partial class PriceDetailDeleted
	{
	}

	[Table(Name="dbo.PriceNameSet")]
	public partial class PriceNameSet
	{
	}

	[Table(Name="dbo.PriceProtect")]
	public partial class PriceProtect
	{
	}

	[Table(Name="dbo.PriceProtectBill")]
	public partial class PriceProtectBill
	{
	}

	[Table(Name="dbo.PriceRule")]
	public partial class PriceRule
	{
	}

	[Table(Name="dbo.PriceRulePriority")]
	public partial class PriceRulePriority
	{
	}

	[Table(Name="dbo.PriceRule_Detail_BConfig")]
	public partial class PriceRule_Detail_BConfig
	{
	}

	[Table(Name="dbo.PriceRule_Detail_DConfig")]
	public partial class PriceRule_Detail_DConfig
	{
	}

	[Table(Name="dbo.PriceRule_Detail_EConfig")]
	public partial class PriceRule_Detail_EConfig
	{
	}

	[Table(Name="dbo.PriceRule_Detail_KConfig")]
	public partial class PriceRule_Detail_KConfig
	{
	}

	[Table(Name="dbo.PriceRule_Detail_StoresConfig")]
	public partial class PriceRule_Detail_StoresConfig
	{
	}

	[Table(Name="dbo.PriceRule_Detail_VipConfig")]
	public partial class PriceRule_Detail_VipConfig
	{
	}

	[Table(Name="dbo.PriceRule_Stype")]
	public partial class PriceRule_Stype
	{
	}

	[Table(Name="dbo.PriceStyle")]
	public partial class PriceStyle
	{
	}

	[Table(Name="dbo.PriceTrack")]
	public partial class PriceTrack
	{
	}

	[Table(Name="dbo.PriceTrack_Appraisal")]
	public partial class PriceTrack_Appraisal
	{
	}

	[Table(Name="dbo.PriceTrack_STypeMove")]
	public partial class PriceTrack_STypeMove
	{
	}

	[Table(Name="dbo.PriceTrack_SType_SaleOrder")]
	public partial class PriceTrack_SType_SaleOrder
	{
	}

	[Table(Name="dbo.PriceTrack_SType_Send")]
	public partial class PriceTrack_SType_Send
	{
	}

	[Table(Name="dbo.PriceTrack_Send")]
	public partial class PriceTrack_Send
	{
	}

	[Table(Name="dbo.PrintRecord")]
	public partial class PrintRecord
	{
	}

	[Table(Name="dbo.ProduceModelIndex")]
	public partial class ProduceModelIndex
	{
	}

	[Table(Name="dbo.PromoPtype")]
	public partial class PromoPtype
	{
	}

	[Table(Name="dbo.PromoPtype_List")]
	public partial class PromoPtype_List
	{
	}

	[Table(Name="dbo.PromoRule")]
	public partial class PromoRule
	{
	}

	[Table(Name="dbo.PromoRule_Detail_BtypeConfig")]
	public partial class PromoRule_Detail_BtypeConfig
	{
	}

	[Table(Name="dbo.PromoRule_Detail_EConfig")]
	public partial class PromoRule_Detail_EConfig
	{
	}

	[Table(Name="dbo.PromoRule_Detail_KConfig")]
	public partial class PromoRule_Detail_KConfig
	{
	}

	[Table(Name="dbo.PromoRule_Detail_PConfig")]
	public partial class PromoRule_Detail_PConfig
	{
	}

	[Table(Name="dbo.PromoRule_Detail_PromotConfig")]
	public partial class PromoRule_Detail_PromotConfig
	{
	}

	[Table(Name="dbo.PromoRule_Detail_VIPConfig")]
	public partial class PromoRule_Detail_VIPConfig
	{
	}

	[Table(Name="dbo.QP_ChargingStandards")]
	public partial class QP_ChargingStandards
	{
	}

	[Table(Name="dbo.QP_EvaluationBill_PType")]
	public partial class QP_EvaluationBill_PType
	{
	}

	[Table(Name="dbo.QP_EvaluationBill_RepairItems")]
	public partial class QP_EvaluationBill_RepairItems
	{
	}

	[Table(Name="dbo.QP_InsuranceBill_PType")]
	public partial class QP_InsuranceBill_PType
	{
	}

	[Table(Name="dbo.QP_InsuranceBill_RepairItems")]
	public partial class QP_InsuranceBill_RepairItems
	{
	}

	[Table(Name="dbo.QP_InvoiceOtherTotalDetails")]
	public partial class QP_InvoiceOtherTotalDetails
	{
	}

	[Table(Name="dbo.QP_InvoiceRepairItems")]
	public partial class QP_InvoiceRepairItems
	{
	}

	[Table(Name="dbo.QP_MiantenanceInfo")]
	public partial class QP_MiantenanceInfo
	{
	}

	[Table(Name="dbo.QP_OperationSort")]
	public partial class QP_OperationSort
	{
	}

	[Table(Name="dbo.QP_PType_Ext")]
	public partial class QP_PType_Ext
	{
	}

	[Table(Name="dbo.QP_QuickRepairBill_PType")]
	public partial class QP_QuickRepairBill_PType
	{
	}

	[Table(Name="dbo.QP_QuickRepairBill_RepairItems")]
	public partial class QP_QuickRepairBill_RepairItems
	{
	}

	[Table(Name="dbo.QP_RecycleBill")]
	public partial class QP_RecycleBill
	{
	}

	[Table(Name="dbo.QP_RepairAutoInfo")]
	public partial class QP_RepairAutoInfo
	{
	}

	[Table(Name="dbo.QP_RepairAutoInfoSet")]
	public partial class QP_RepairAutoInfoSet
	{
	}

	[Table(Name="dbo.QP_RepairAutoType")]
	public partial class QP_RepairAutoType
	{
	}

	[Table(Name="dbo.QP_RepairItems")]
	public partial class QP_RepairItems
	{
	}

	[Table(Name="dbo.QP_RepairMode")]
	public partial class QP_RepairMode
	{
	}

	[Table(Name="dbo.QP_RepairSetMeal")]
	public partial class QP_RepairSetMeal
	{
	}

	[Table(Name="dbo.QP_RepairSetMeal_Fittings")]
	public partial class QP_RepairSetMeal_Fittings
	{
	}

	[Table(Name="dbo.QP_RepairSetMeal_Items")]
	public partial class QP_RepairSetMeal_Items
	{
	}

	[Table(Name="dbo.QP_Transport")]
	public partial class QP_Transport
	{
	}

	[Table(Name="dbo.QP_WashCarBill")]
	public partial class QP_WashCarBill
	{
	}

	[Table(Name="dbo.QP_WorkGroup")]
	public partial class QP_WorkGroup
	{
	}

	[Table(Name="dbo.QP_WorkGroup_Person")]
	public partial class QP_WorkGroup_Person
	{
	}

	[Table(Name="dbo.QP_nVipAddWashTimes")]
	public partial class QP_nVipAddWashTimes
	{
	}

	[Table(Name="dbo.QP_nVipCardSet_RepairItems_")]
	public partial class QP_nVipCardSet_RepairItems_
	{
	}

	[Table(Name="dbo.QP_nVipCardSign_RemindEvent")]
	public partial class QP_nVipCardSign_RemindEvent
	{
	}

	[Table(Name="dbo.QP_nVipCardSign_RepairItems_")]
	public partial class QP_nVipCardSign_RepairItems_
	{
	}

	[Table(Name="dbo.Qp_AttemperBill_RepairItemsPerson")]
	public partial class Qp_AttemperBill_RepairItemsPerson
	{
	}

	[Table(Name="dbo.Qp_BackingOut_Bill")]
	public partial class Qp_BackingOut_Bill
	{
	}

	[Table(Name="dbo.Qp_InsuranceAuto")]
	public partial class Qp_InsuranceAuto
	{
	}

	[Table(Name="dbo.Qp_PickingBackBill")]
	public partial class Qp_PickingBackBill
	{
	}

	[Table(Name="dbo.Qp_PickingBill")]
	public partial class Qp_PickingBill
	{
	}

	[Table(Name="dbo.Qp_ReceptionBill_Accessory")]
	public partial class Qp_ReceptionBill_Accessory
	{
	}

	[Table(Name="dbo.Qp_ReceptionBill_FactUsePType")]
	public partial class Qp_ReceptionBill_FactUsePType
	{
	}

	[Table(Name="dbo.Qp_ReceptionBill_Insurance")]
	public partial class Qp_ReceptionBill_Insurance
	{
	}

	[Table(Name="dbo.Qp_ReceptionBill_PType")]
	public partial class Qp_ReceptionBill_PType
	{
	}

	[Table(Name="dbo.Qp_ReceptionBill_Pic")]
	public partial class Qp_ReceptionBill_Pic
	{
	}

	[Table(Name="dbo.Qp_ReceptionBill_RepairItems")]
	public partial class Qp_ReceptionBill_RepairItems
	{
	}

	[Table(Name="dbo.Qp_RepairState")]
	public partial class Qp_RepairState
	{
	}

	[Table(Name="dbo.Qp_SuccorBill")]
	public partial class Qp_SuccorBill
	{
	}

	[Table(Name="dbo.Qp_SuccorBill_ErrDescription")]
	public partial class Qp_SuccorBill_ErrDescription
	{
	}

	[Table(Name="dbo.Qp_SuccorBill_PType")]
	public partial class Qp_SuccorBill_PType
	{
	}

	[Table(Name="dbo.Qp_SuccorBill_RepairItems")]
	public partial class Qp_SuccorBill_RepairItems
	{
	}

	[Table(Name="dbo.Qp_SuccorBill_SuccorItems")]
	public partial class Qp_SuccorBill_SuccorItems
	{
	}

	[Table(Name="dbo.Qp_SuccorChargeItems")]
	public partial class Qp_SuccorChargeItems
	{
	}

	[Table(Name="dbo.Qp_SuccorType")]
	public partial class Qp_SuccorType
	{
	}

	[Table(Name="dbo.Qp_ThreePacketsBill_PType")]
	public partial class Qp_ThreePacketsBill_PType
	{
	}

	[Table(Name="dbo.Qp_ThreePacketsBill_RepairItems")]
	public partial class Qp_ThreePacketsBill_RepairItems
	{
	}

	[Table(Name="dbo.Qp_YearCheck")]
	public partial class Qp_YearCheck
	{
	}

	[Table(Name="dbo.QuotePriceBill")]
	public partial class QuotePriceBill
	{
	}

	[Table(Name="dbo.ReceiptBill")]
	public partial class ReceiptBill
	{
	}

	[Table(Name="dbo.RefIndustry")]
	public partial class RefIndustry
	{
	}

	[Table(Name="dbo.ReferencePlanCommission")]
	public partial class ReferencePlanCommission
	{
	}

	[Table(Name="dbo.ReferencePlanCommissionEtype")]
	public partial class ReferencePlanCommissionEtype
	{
	}

	[Table(Name="dbo.ReferencePlanCommissionPlan")]
	public partial class ReferencePlanCommissionPlan
	{
	}

	[Table(Name="dbo.RepairDeal")]
	public partial class RepairDeal
	{
	}

	[Table(Name="dbo.RepairDealDetail")]
	public partial class RepairDealDetail
	{
	}

	[Table(Name="dbo.RepairEngage")]
	public partial class RepairEngage
	{
	}

	[Table(Name="dbo.Reports")]
	public partial class Reports
	{
	}

	[Table(Name="dbo.RequestBill")]
	public partial class RequestBill
	{
	}

	[Table(Name="dbo.SMS_ALARMMAXVCH")]
	public partial class SMS_ALARMMAXVCH
	{
	}

	[Table(Name="dbo.SMS_CODEMOBIL_SET")]
	public partial class SMS_CODEMOBIL_SET
	{
	}

	[Table(Name="dbo.SMS_GROUPCODE_SET")]
	public partial class SMS_GROUPCODE_SET
	{
	}

	[Table(Name="dbo.SMS_GROUPMOBIL_SET")]
	public partial class SMS_GROUPMOBIL_SET
	{
	}

	[Table(Name="dbo.SMS_GROUPNAME_SET")]
	public partial class SMS_GROUPNAME_SET
	{
	}

	[Table(Name="dbo.SType")]
	public partial class SType
	{
	}

	[Table(Name="dbo.STypeMoveBill")]
	public partial class STypeMoveBill
	{
	}

	[Table(Name="dbo.SaleTime")]
	public partial class SaleTime
	{
	}

	[Table(Name="dbo.SaleTimeTotal")]
	public partial class SaleTimeTotal
	{
	}

	[Table(Name="dbo.Scheme")]
	public partial class Scheme
	{
	}

	[Table(Name="dbo.SchemeConfig")]
	public partial class SchemeConfig
	{
	}

	[Table(Name="dbo.SchemeDetail")]
	public partial class SchemeDetail
	{
	}

	[Table(Name="dbo.SchemeIndex")]
	public partial class SchemeIndex
	{
	}

	[Table(Name="dbo.ScratchPad")]
	public partial class ScratchPad
	{
	}

	[Table(Name="dbo.SerialAdjustBill")]
	public partial class SerialAdjustBill
	{
	}

	[Table(Name="dbo.ServerDbs")]
	public partial class ServerDbs
	{
	}

	[Table(Name="dbo.ShareFeeBill")]
	public partial class ShareFeeBill
	{
	}

	[Table(Name="dbo.ShareSourceBill")]
	public partial class ShareSourceBill
	{
	}

	[Table(Name="dbo.Sms_AlarmSendRule")]
	public partial class Sms_AlarmSendRule
	{
	}

	[Table(Name="dbo.Sms_AlarmVchDefine")]
	public partial class Sms_AlarmVchDefine
	{
	}

	[Table(Name="dbo.Sms_MessageRevice")]
	public partial class Sms_MessageRevice
	{
	}

	[Table(Name="dbo.Sms_ReceiveLog")]
	public partial class Sms_ReceiveLog
	{
	}

	[Table(Name="dbo.Sms_SendPlan")]
	public partial class Sms_SendPlan
	{
	}

	[Table(Name="dbo.StartOk")]
	public partial class StartOk
	{
	}

	[Table(Name="dbo.StartOkItems")]
	public partial class StartOkItems
	{
	}

	[Table(Name="dbo.Stock")]
	public partial class Stock
	{
	}

	[Table(Name="dbo.StockCheck")]
	public partial class StockCheck
	{
	}

	[Table(Name="dbo.StockTotalConfig")]
	public partial class StockTotalConfig
	{
	}

	[Table(Name="dbo.StypeSaleAllPlan")]
	public partial class StypeSaleAllPlan
	{
	}

	[Table(Name="dbo.StypeSaleplan")]
	public partial class StypeSaleplan
	{
	}

	[Table(Name="dbo.TCBillindex")]
	public partial class TCBillindex
	{
	}

	[Table(Name="dbo.Te_AccountInTransit_Detail")]
	public partial class Te_AccountInTransit_Detail
	{
	}

	[Table(Name="dbo.Te_AccountInTransit_Index")]
	public partial class Te_AccountInTransit_Index
	{
	}

	[Table(Name="dbo.Te_AutoCheckRules")]
	public partial class Te_AutoCheckRules
	{
	}

	[Table(Name="dbo.Te_Balance")]
	public partial class Te_Balance
	{
	}

	[Table(Name="dbo.Te_Bank")]
	public partial class Te_Bank
	{
	}

	[Table(Name="dbo.Te_BankAccount")]
	public partial class Te_BankAccount
	{
	}

	[Table(Name="dbo.Te_BankStatement")]
	public partial class Te_BankStatement
	{
	}

	[Table(Name="dbo.Te_BankStatementDetail")]
	public partial class Te_BankStatementDetail
	{
	}

	[Table(Name="dbo.Te_BusinessType")]
	public partial class Te_BusinessType
	{
	}

	[Table(Name="dbo.Te_CheckRelevance")]
	public partial class Te_CheckRelevance
	{
	}

	[Table(Name="dbo.Te_InitDataDetail")]
	public partial class Te_InitDataDetail
	{
	}

	[Table(Name="dbo.Te_InitDataIndex")]
	public partial class Te_InitDataIndex
	{
	}

	[Table(Name="dbo.Te_Journal")]
	public partial class Te_Journal
	{
	}

	[Table(Name="dbo.Te_Journal_Detail")]
	public partial class Te_Journal_Detail
	{
	}

	[Table(Name="dbo.Te_StartPeriod")]
	public partial class Te_StartPeriod
	{
	}

	[Table(Name="dbo.ToolIndex")]
	public partial class ToolIndex
	{
	}

	[Table(Name="dbo.Transportcontrastbill")]
	public partial class Transportcontrastbill
	{
	}

	[Table(Name="dbo.UFO_DefineFucType")]
	public partial class UFO_DefineFucType
	{
	}

	[Table(Name="dbo.UFO_DefineFunctions")]
	public partial class UFO_DefineFunctions
	{
	}

	[Table(Name="dbo.UFO_OpenFile")]
	public partial class UFO_OpenFile
	{
	}

	[Table(Name="dbo.UFO_ReportCategory")]
	public partial class UFO_ReportCategory
	{
	}

	[Table(Name="dbo.UFO_Temple")]
	public partial class UFO_Temple
	{
	}

	[Table(Name="dbo.UgAType_L")]
	public partial class UgAType_L
	{
	}

	[Table(Name="dbo.UgBank_l")]
	public partial class UgBank_l
	{
	}

	[Table(Name="dbo.UserGroupLimit")]
	public partial class UserGroupLimit
	{
	}

	[Table(Name="dbo.UserGroupManage")]
	public partial class UserGroupManage
	{
	}

	[Table(Name="dbo.UserPowerRange")]
	public partial class UserPowerRange
	{
	}

	[Table(Name="dbo.Vacation")]
	public partial class Vacation
	{
	}

	[Table(Name="dbo.VacationDetails")]
	public partial class VacationDetails
	{
	}

	[Table(Name="dbo.VipAddMoneyBatchBill")]
	public partial class VipAddMoneyBatchBill
	{
	}

	[Table(Name="dbo.VipCardAutoZk")]
	public partial class VipCardAutoZk
	{
	}

	[Table(Name="dbo.VipCardConsume")]
	public partial class VipCardConsume
	{
	}

	[Table(Name="dbo.VipCardSet")]
	public partial class VipCardSet
	{
	}

	[Table(Name="dbo.VipCardSign")]
	public partial class VipCardSign
	{
	}

	[Table(Name="dbo.VoucherTemplatePreset")]
	public partial class VoucherTemplatePreset
	{
	}

	[Table(Name="dbo.WebMenu")]
	public partial class WebMenu
	{
	}

	[Table(Name="dbo.WeighBeamConfig")]
	public partial class WeighBeamConfig
	{
	}

	[Table(Name="dbo.Yapi_BillSeedID")]
	public partial class Yapi_BillSeedID
	{
	}

	[Table(Name="dbo.Yapi_NewSaleData")]
	public partial class Yapi_NewSaleData
	{
	}

	[Table(Name="dbo.Yapi_OrderBill")]
	public partial class Yapi_OrderBill
	{
	}

	[Table(Name="dbo.Yapi_SupplierPtypeRelation")]
	public partial class Yapi_SupplierPtypeRelation
	{
	}

	[Table(Name="dbo.Yapi_btypeBindMerchant")]
	public partial class Yapi_btypeBindMerchant
	{
	}

	[Table(Name="dbo.ZLCYUpFiles")]
	public partial class ZLCYUpFiles
	{
	}

	[Table(Name="dbo.ZLCY_luntan")]
	public partial class ZLCY_luntan
	{
	}

	[Table(Name="dbo.atype")]
	public partial class atype
	{
	}

	[Table(Name="dbo.crm_btype")]
	public partial class crm_btype
	{
	}

	[Table(Name="dbo.crm_linkman")]
	public partial class crm_linkman
	{
	}

	[Table(Name="dbo.customPtypeItems")]
	public partial class customPtypeItems
	{
	}

	[Table(Name="dbo.customchangelog")]
	public partial class customchangelog
	{
	}

	[Table(Name="dbo.employee")]
	public partial class employee
	{
	}

	[Table(Name="dbo.fb_a")]
	public partial class fb_a
	{
	}

	[Table(Name="dbo.frtype")]
	public partial class frtype
	{
	}

	[Table(Name="dbo.gatheringBill")]
	public partial class gatheringBill
	{
	}

	[Table(Name="dbo.gp_CruPtypeSerial")]
	public partial class gp_CruPtypeSerial
	{
	}

	[Table(Name="dbo.gp_initLendPtypeSerial")]
	public partial class gp_initLendPtypeSerial
	{
	}

	[Table(Name="dbo.gp_inoutPtypeSerial")]
	public partial class gp_inoutPtypeSerial
	{
	}

	[Table(Name="dbo.loginuser")]
	public partial class loginuser
	{
	}

	[Table(Name="dbo.nVipAddMoney")]
	public partial class nVipAddMoney
	{
	}

	[Table(Name="dbo.nVipAdjust")]
	public partial class nVipAdjust
	{
	}

	[Table(Name="dbo.nVipCardSet")]
	public partial class nVipCardSet
	{
	}

	[Table(Name="dbo.nVipCardSign")]
	public partial class nVipCardSign
	{
	}

	[Table(Name="dbo.nVipCardTypeChange")]
	public partial class nVipCardTypeChange
	{
	}

	[Table(Name="dbo.nVipConfiscateConfig")]
	public partial class nVipConfiscateConfig
	{
	}

	[Table(Name="dbo.nVipGoodsSign")]
	public partial class nVipGoodsSign
	{
	}

	[Table(Name="dbo.nVipJfRule")]
	public partial class nVipJfRule
	{
	}

	[Table(Name="dbo.nVipJfSet")]
	public partial class nVipJfSet
	{
	}

	[Table(Name="dbo.nVipWashCarTimesConfig")]
	public partial class nVipWashCarTimesConfig
	{
	}

	[Table(Name="dbo.news")]
	public partial class news
	{
	}

	[Table(Name="dbo.news_catalog")]
	public partial class news_catalog
	{
	}

	[Table(Name="dbo.numberconfig")]
	public partial class numberconfig
	{
	}

	[Table(Name="dbo.ptype_8w")]
	public partial class ptype_8w
	{
	}

	[Table(Name="dbo.sms_Account")]
	public partial class sms_Account
	{
	}

	[Table(Name="dbo.sms_BaseInfoMobile")]
	public partial class sms_BaseInfoMobile
	{
	}

	[Table(Name="dbo.sms_QueryCode_Set")]
	public partial class sms_QueryCode_Set
	{
	}

	[Table(Name="dbo.sms_SetSendRule")]
	public partial class sms_SetSendRule
	{
	}

	[Table(Name="dbo.sms_log")]
	public partial class sms_log
	{
	}

	[Table(Name="dbo.sms_signature")]
	public partial class sms_signature
	{
	}

	[Table(Name="dbo.sp_SysProce")]
	public partial class sp_SysProce
	{
	}

	[Table(Name="dbo.sp_SysReportConditionList")]
	public partial class sp_SysReportConditionList
	{
	}

	[Table(Name="dbo.sp_SysTEnItem")]
	public partial class sp_SysTEnItem
	{
	}

	[Table(Name="dbo.sp_SysTableName")]
	public partial class sp_SysTableName
	{
	}

	[Table(Name="dbo.sqlLog")]
	public partial class sqlLog
	{
	}

	[Table(Name="dbo.upgradeVersionList")]
	public partial class upgradeVersionList
	{
	}

	[Table(Name="dbo.visit")]
	public partial class visit
	{
	}

	[Table(Name="dbo.webLog")]
	public partial class webLog
	{
	}

	[Table(Name="dbo.wx_Bill_GetBack")]
	public partial class wx_Bill_GetBack
	{
	}

	[Table(Name="dbo.wx_Bill_Goto")]
	public partial class wx_Bill_Goto
	{
	}

	[Table(Name="dbo.wx_Bill_JieJian")]
	public partial class wx_Bill_JieJian
	{
	}

	[Table(Name="dbo.wx_Bill_Move")]
	public partial class wx_Bill_Move
	{
	}

	[Table(Name="dbo.wx_Bill_Replace")]
	public partial class wx_Bill_Replace
	{
	}

	[Table(Name="dbo.wx_Bill_Send")]
	public partial class wx_Bill_Send
	{
	}

	[Table(Name="dbo.wx_Bill_SendBack")]
	public partial class wx_Bill_SendBack
	{
	}

	[Table(Name="dbo.wx_ErrDescription")]
	public partial class wx_ErrDescription
	{
	}

	[Table(Name="dbo.wx_GoodsStocks")]
	public partial class wx_GoodsStocks
	{
	}

	[Table(Name="dbo.wx_StockTotalConfig")]
	public partial class wx_StockTotalConfig
	{
	}

	[Table(Name="dbo.xw_Attachment")]
	public partial class xw_Attachment
	{
	}

	[Table(Name="dbo.xw_ProcedureBackup")]
	public partial class xw_ProcedureBackup
	{
	}

	[Table(Name="dbo.xw_SelfData")]
	public partial class xw_SelfData
	{
	}

	[Table(Name="dbo.xw_SelfDataType")]
	public partial class xw_SelfDataType
	{
	}
}
