/*
 * Builds a fixed set of text values once, in the constructor, by looking each one up in
 * StringResources by a numeric key, and exposes each value through a get-only string property. A
 * few values are spliced from several resource pieces plus public static fields: UserProductName,
 * Var_SerVer, Var_SerEdition, Var_EditionName, Var_SqlDbs, Var_RegisterHardWareInfo, RefPriceType
 * and Var_SetMeeting. Those statics are read only while the constructor runs, so callers must
 * assign them before creating an instance, and must create a new instance to pick up later
 * changes. Nothing in this code writes a field after construction, so an instance's values stay as
 * built.
 */
using System.Data.SqlClient;

using DBUtility;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Support;

namespace WELRENIX
{
    public partial class Initial_SQLTableInstallData
    {
        /// <summary>
        /// Each private field below holds one finished string that only the constructor assigns
        /// here, and a get-only property returns it unchanged. Most properties share their field's
        /// name, but GiveMeBill, GiveBill, STypeMoveOutBill, STypeMoveInBill, MoneyApplyBill and
        /// IsHighModle read fields named otherwise. This first field is spliced from the text of
        /// key 692525, then UserProductName, then the text of key 692817.
        /// </summary>
        private string _ZtUnique;
        /// <summary>
        /// Built the same way as _ZtUnique (lead key, UserProductName, trailing key), but with keys
        /// 692886 and 693194. The two values can therefore differ only in the resource text around
        /// the shared product name.
        /// </summary>
        private string _ZtUnique_Restore;
        /// <summary>
        /// Spliced from five parts and depends on two statics, UserProductName and Var_SqlDbs. Both
        /// must hold their final values before an instance is built, or this field keeps whatever
        /// they held at that moment.
        /// </summary>
        private string _SqlDbs;
        /// <summary>
        /// Embeds UserProductName and then Var_EditionName, in that order, between three resource
        /// pieces. It ends with the trailing key 693578 that it shares with six other spliced
        /// fields.
        /// </summary>
        private string _EditionType;
        /// <summary>
        /// _SerVer and _SqlProcedureVer both embed Var_SerVer, and _SerEdition and
        /// _SqlProcedureEdition both embed Var_SerEdition. Each pair differs only in its lead key,
        /// so one assignment to a static reaches both members of its pair at construction.
        /// </summary>
        private string _SerVer;
        private string _SerEdition;
        private string _SqlProcedureVer;
        private string _SqlProcedureEdition;
        /// <summary>
        /// The last of the five fields that embed UserProductName. Its trailing key 695514 belongs
        /// to it alone, unlike the shared 693578 used by the version and edition fields.
        /// </summary>
        private string _CopyRightShow;
        /// <summary>
        /// From here on most fields are single lookups with no static input. The exceptions are
        /// _RegisterHardWareInfo, _SetMeeting, _ReferencePriceType, the string.Format call for
        /// _DispatchBillType and three dispatch fields that get literal empty text.
        /// </summary>
        private string _LastTime;
        private string _UserEditionType;
        private string _Zhekou;
        private string _DbDateTimer;
        private string _UploadMainImage;
        /// <summary>
        /// Wraps Var_RegisterHardWareInfo between key 697209 and the shared trailing key 693578. It
        /// is the only field built from that static.
        /// </summary>
        private string _RegisterHardWareInfo;
        private string _TimeSpanSign;
        private string _AutoTrackB;
        private string _AutoTrackP;
        private string _AutoTrackK;
        private string _AutoTrackA;
        private string _AddBTypeAutoCodeOfSeed;
        private string _AddPTypeAutoCodeOfSeed;
        private string _UseProduceDate;
        private string _UseValidDate;
        private string _GraspCostMode;
        private string _LocationInterval;
        private string _LocationStayMeter;
        private string _LocationOfflineMinute;
        private string _SignStayMinute;
        /// <summary>
        /// A separate value from _BillSubmitOfInventoryControl further down. The two read keys
        /// 702595 and 728157 and each has its own property, so changing one leaves the other as it
        /// was.
        /// </summary>
        private string _BillSubmitOfInventoryControlBillTypes;
        private string _BillCreditLimitContainARAPTotal;
        private string _ARLimitControlIncludeDepositReceived;
        private string _ProductCode;
        private string _UserPowerSale;
        private string _UserPowerSaleTel;
        private string _IfNewDataUpdate;
        private string _AutoUpdate;
        private string _UserPower;
        private string _UnifyBTypeInfo;
        /// <summary>
        /// Splices Var_SetMeeting between keys 707165 and 707493. It is the only spliced value
        /// whose trailing key is 707493.
        /// </summary>
        private string _SetMeeting;
        private string _UseSTypePrice;
        private string _AddBaseInfoAutoCode;
        private string _AddBTypeAutoCodeByHead;
        private string _AddPTypeAutoCodeByHead;
        private string _UseRalmevelBillCode;
        private string _CheckBillSource;
        private string _CheckBillMustCompleteToSubmit;
        private string _BillCheckAllowExcess;
        private string _BillGatherWay;
        private string _SubmitBillMustLoginTime;
        private string _AfterBusinessAccountCannotSubmitBill;
        private string _SubmitDraftBillGoAudit;
        private string _BillAuditGoAccount;
        /// <summary>
        /// Splices RefPriceType between keys 713334 and 713676. Its static uses a name without the
        /// Var_ prefix that the other spliced inputs carry.
        /// </summary>
        private string _ReferencePriceType;
        private string _LoginValidate;
        private string _UseCarSales;
        private string _AppReportDisplayBigUnitPrice;
        private string _ReceiptPattern;
        private string _MultStock;
        private string _UseCargo;
        private string _StockPermissionsFailure;
        private string _OrderQueryBaseInfoOutOfControl;
        private string _GNumberPDate;
        private string _UseBatchByOrderBill;
        private string _UniqueIsUsed;
        private string _UseBatchSerialFillUpType;
        private string _DefaultBillType;
        private string _SaleOrderThanStockQtySale;
        private string _SaleOrderCollectionToBill;
        private string _CollectionBillAutoAccount;
        /// <summary>
        /// _QtyPoint through _TotalPoint, and _UnitRatePoint after them, are stored as resource
        /// text like every other field. Nothing in this code parses them into numbers.
        /// </summary>
        private string _QtyPoint;
        private string _PricePoint;
        private string _DiscountPoint;
        private string _TotalPoint;
        private string _UnitRatePoint;
        private string _UseBrandArApTotal;
        private string _UsedSideUnit;
        private string _ATypeHasProfitAndLoss;
        private string _PermitCollectionExceedYSTotal;
        private string _BuyBillNeedOrderBill;
        private string _SaleBillNeedOrderBill;
        private string _RedAccountMustTodayBill;
        private string _BillExplainAutoGenerate;
        private string _BillRedAccountWriteExplain;
        private string _SubmitBillSendMessageToAllUser;
        private string _SaleBillARTotalOverdueControl;
        private string _SaleBillARTotalLimitControl;
        private string _SaleOrderARTotalControlSameBySale;
        private string _BillSubmitOfInventoryControl;
        private string _BillTypeDistinguishPriceType;
        private string _UseBillTax;
        private string _BillTax;
        private string _BillPrintCount;
        private string _AllowSubmitBillOfNotStartUsing;
        private string _QrCodeAlipay;
        private string _QrCodeWeChat;
        private string _UnLineQian;
        private string _isHighModle;
        private string _isSortModle;
        private string _SubmitAutoSign;
        private string _PhotoBillSubmitAutoSign;
        private string _RangeDifference;
        private string _SignServiceMiniMinute;
        private string _UnplannedVisitOutOfControlServiceMiniMinute;
        private string _SaleReportPriceSet;
        private string _SaleReportPriceType;
        private string _UpdateBtypeIfPhoto;
        private string _ModifyBTypeAudit;
        private string _AddBTypeInfoNeedAudit;
        private string _AutoUpdateBTypeGps;
        private string _DispatchBillAutoAllocate;
        private string _BTypeSignOutNotControlDistance;
        /// <summary>
        /// _DispatchBillType, listed next, is the only field that passes its lookup through
        /// string.Format. The constructor line that assigns it shows the rule this brings.
        /// </summary>
        private string _DispatchBillMode;
        private string _DispatchBillType;
        /// <summary>
        /// _DispatchWriteGraspBillField, _DispatchDeliveryBillWorkMode and _DispatchBillModify are
        /// the only fields assigned literal empty text instead of a lookup. Their properties
        /// therefore return an empty string whatever the resource table holds.
        /// </summary>
        private string _DispatchWriteGraspBillField;
        private string _DispatchDeliveryBillWorkMode;
        private string _VolumeField;
        private string _WeightField;
        private string _DispatchBillShowTotal;
        private string _DispatchBillModify;
        private string _UploadImageSeals;
        private string _CarInventoryByBillTypes;
        private string _BusinessReportByBillTypes;
        private string _BusinessReportDataSource;
        private string _BtypeList;
        private string _PhotoWaterMarkOfBillImageAndSignature;
        private string _PhotoWaterMarkOfProcessAudit;
        private string _PhotoWaterMarkOfDispatchBill;
        private string _PhotoWaterMarkOfMoneyApply;
        private string _PhotoWaterMarkOfBTypeAdd;
        private string _PhotoWaterMarkOfPhotoManage;
        private string _PhotoWaterMarkOfBaiduSign;
        private string _PhotoWaterMarkOfAttence;
        private string _DefPriceID;
        private string _PayMoneyisBillTota;
        private string _BillCount;
        private string _BigDanwei;
        private string _GetBTypeETypeID;
        private string _AppUniqueIsUsedAuotoCheck;
        private string _BillMergeSamePType;
        private string _Immediateprice;
        private string _SubmitGetPriceTrack;
        /// <summary>
        /// _BtypePrice (key 757863) and _BTypePrice in the price group (key 793503) are separate
        /// fields whose names differ only in letter case. Their properties BtypePrice and
        /// BTypePrice are likewise distinct, so take care to pick the intended one.
        /// </summary>
        private string _BtypePrice;
        private string _ImmeDiateCount;
        private string _VirtualStock;
        private string _ClickToNewBill;
        private string _SameHint;
        private string _CountPrice;
        private string _KeepSelect;
        private string _OrderByDesc;
        private string _QieHuanUnit;
        private string _ScanPTypeEdit;
        private string _ScanQuickQty;
        private string _CarStockSubmit;
        private string _LastNum;
        private string _AppAddBaseInfoAutoCode;
        private string _PictureBillType;
        private string _PictureBillLande;
        private string _PictureBillLineNums;
        private string _CheckSameFrist;
        private string _BillCheckOnline;
        private string _KeyBoardShow;
        /// <summary>
        /// From _BuyOrder to _DefaultPrice the fields follow the grouping of the property regions
        /// below. Within each group the keys rise in field order.
        /// </summary>
        private string _BuyOrder;
        private string _SaleOrder;
        private string _RequestBill;
        private string _CombinationSaleOrder;
        private string _QuotePriceBill;
        private string _MoveApplyBill;
        private string _Buy;
        private string _BuyBack;
        /// <summary>
        /// Backs the property GiveMeBill; there is no property named Receive.
        /// </summary>
        private string _Receive;
        private string _Sale;
        private string _SaleBack;
        private string _SaleBackChange;
        /// <summary>
        /// Backs the property GiveBill. GiveBillCheck reads its own field _GiveBillCheck with a
        /// different key.
        /// </summary>
        private string _Largess;
        private string _Retail;
        private string _PosRetail;
        private string _RetailBack;
        private string _CombinationSale;
        private string _ColligateSale;
        private string _SameMove;
        private string _DistinctMove;
        private string _StockCheck;
        private string _CargoCheck;
        private string _InstantStockCheck;
        private string _OtherInBill;
        private string _OtherOutBill;
        private string _STypeSameMove;
        private string _BorrowBill;
        private string _BorrowReturn;
        private string _LendBill;
        private string _LendReturn;
        private string _DisassembleBill;
        private string _LoseBill;
        private string _OverFlowBill;
        /// <summary>
        /// _STypeMoveBillOut and _STypeMoveBillIn back STypeMoveOutBill and STypeMoveInBill, with
        /// the word order swapped between field and property names.
        /// </summary>
        private string _STypeMoveBillOut;
        private string _STypeMoveBillIn;
        private string _ApplyGoodsBill;
        private string _CusStockQty;
        private string _CustomerBill;
        private string _AgreementPriceBill;

        /// <summary>
        /// The check group runs from _SaleOrderCheck to _OtherInBillCheck, keys 778963 to 784493.
        /// Its properties share a region with CusStockQty, CustomerBill and AgreementPriceBill.
        /// </summary>
        private string _SaleOrderCheck;
        private string _BuyOrderCheck;
        private string _SaleCheck;
        private string _SaleBackCheck;
        private string _BuyCheck;
        private string _BuyBackCheck;
        private string _SameMoveCheck;
        private string _DistinctMoveCheck;
        private string _GiveBillCheck;
        private string _RetailCheck;
        private string _RetailBackCheck;
        private string _OtherOutBillCheck;
        private string _OtherInBillCheck;
        /// <summary>
        /// The money group runs from _CollectionBill (key 784969) to _MoveMoneyBill (key 789079).
        /// Its properties appear in the same order in their own region.
        /// </summary>
        private string _CollectionBill;
        private string _PayBill;
        private string _MoneyBill;
        private string _CashBill;
        private string _YuPayBill;
        private string _AccountCredence;
        private string _LendMoneyBill;
        private string _MoneyRefundBill;
        private string _OtherIncomeBill;
        private string _OtherCollectionBill;
        private string _OtherPayBill;
        private string _YuCollectionBill;
        private string _MoveMoneyBill;
        /// <summary>
        /// The four fill fields read keys 789473, 789925, 790383 and 790857. Their properties carry
        /// the same names.
        /// </summary>
        private string _BuyFill;
        private string _SaleFill;
        private string _SameMoveFill;
        private string _STypeMoveOutBillFill;
        /// <summary>
        /// Backs the property MoneyApplyBill. The other two fields with this prefix keep their
        /// names in their properties.
        /// </summary>
        private string _RalmevelMoneyBill;
        private string _RalmevelExchangePrizeBill;
        private string _RalmevelCarLoadBill;
        /// <summary>
        /// Exposed by MaintainBill, which sits between the logistics region and the price region
        /// rather than inside either of them.
        /// </summary>
        private string _MaintainBill;

        /// <summary>
        /// The price group reads keys 792859 to 793717. _AgreementPrice here (key 793069) is
        /// distinct from _AgreementPriceBill above (key 778601).
        /// </summary>
        private string _PromoPrice;
        private string _AgreementPrice;
        private string _PriceTrack;
        private string _BTypePrice;
        private string _DefaultPrice;

        /// <summary>
        /// Fills every field in one pass, so each construction repeats more than two hundred
        /// StringResources lookups. The spliced entries read the public statics at this moment
        /// only. If any lookup or the string.Format call throws, the exception leaves the
        /// constructor, no instance is produced and no partly filled object reaches the caller.
        /// </summary>
        public Initial_SQLTableInstallData()
        {
            // Three pieces joined with no separator: the text of key 692525, UserProductName, then
            // the text of key 692817. Any spacing or punctuation around the name must come from
            // the resource texts themselves.
            _ZtUnique = StringResources.Get(692525) + UserProductName + StringResources.Get(692817);
            _ZtUnique_Restore = StringResources.Get(692886) + UserProductName + StringResources.Get(693194);
            // Five pieces in order. For example, with Var_SqlDbs assigned "A" before construction,
            // the result is text(693265), then UserProductName, then text(693553), then "A", then
            // text(693578). While Var_SqlDbs still holds its initial empty value, the two middle
            // resource pieces meet directly around nothing.
            _SqlDbs = StringResources.Get(693265) + UserProductName + StringResources.Get(693553) + Var_SqlDbs + StringResources.Get(693578);
            // The product name comes before the edition name. Swapping the order of the two
            // statics here would change where each lands inside the resource text.
            _EditionType = StringResources.Get(693591) + UserProductName + StringResources.Get(693889) + Var_EditionName + StringResources.Get(693578);
            // Example: if Var_SerVer is assigned "2" before construction, this becomes the text of
            // key 693906, then "2", then the text of key 693578.
            _SerVer = StringResources.Get(693906) + Var_SerVer + StringResources.Get(693578);
            _SerEdition = StringResources.Get(694216) + Var_SerEdition + StringResources.Get(693578);
            // Uses the same Var_SerVer and trailing key as _SerVer, but a different lead key,
            // 694540. With Var_SerVer at "2", the two results share the "2" and the tail and
            // differ only in their opening text.
            _SqlProcedureVer = StringResources.Get(694540) + Var_SerVer + StringResources.Get(693578);
            // Pairs with _SerEdition: same Var_SerEdition and trailing key 693578, with lead key
            // 694870 instead of 694216.
            _SqlProcedureEdition = StringResources.Get(694870) + Var_SerEdition + StringResources.Get(693578);
            // The last read of UserProductName in the constructor. After this line, changing the
            // static no longer affects this instance.
            _CopyRightShow = StringResources.Get(695210) + UserProductName + StringResources.Get(695514);
            // Plain lookups from here: each value depends only on the resource table and not on
            // any static field.
            _LastTime = StringResources.Get(695551);
            _UserEditionType = StringResources.Get(695885);
            _Zhekou = StringResources.Get(696229);
            _DbDateTimer = StringResources.Get(696543);
            _UploadMainImage = StringResources.Get(696873);
            // The only use of Var_RegisterHardWareInfo. Assigning that static after construction
            // leaves this value unchanged.
            _RegisterHardWareInfo = StringResources.Get(697209) + Var_RegisterHardWareInfo + StringResources.Get(693578);
            _TimeSpanSign = StringResources.Get(697541);
            _AutoTrackB = StringResources.Get(697895);
            _AutoTrackP = StringResources.Get(698243);
            _AutoTrackK = StringResources.Get(698591);
            _AutoTrackA = StringResources.Get(698939);
            _AddBTypeAutoCodeOfSeed = StringResources.Get(699291);
            _AddPTypeAutoCodeOfSeed = StringResources.Get(699663);
            _UseProduceDate = StringResources.Get(700035);
            _UseValidDate = StringResources.Get(700381);
            _GraspCostMode = StringResources.Get(700723);
            _LocationInterval = StringResources.Get(701143);
            _LocationStayMeter = StringResources.Get(701495);
            _LocationOfflineMinute = StringResources.Get(701859);
            _SignStayMinute = StringResources.Get(702233);
            _BillSubmitOfInventoryControlBillTypes = StringResources.Get(702595);
            _BillCreditLimitContainARAPTotal = StringResources.Get(703373);
            _ARLimitControlIncludeDepositReceived = StringResources.Get(703821);
            _ProductCode = StringResources.Get(704271);
            _UserPowerSale = StringResources.Get(704623);
            _UserPowerSaleTel = StringResources.Get(705031);
            _IfNewDataUpdate = StringResources.Get(705419);
            _AutoUpdate = StringResources.Get(705805);
            _UserPower = StringResources.Get(706221);
            _UnifyBTypeInfo = StringResources.Get(706685);
            // The only use of Var_SetMeeting, closed by key 707493 instead of the 693578 tail used
            // by the version fields.
            _SetMeeting = StringResources.Get(707165) + Var_SetMeeting + StringResources.Get(707493);
            _UseSTypePrice = StringResources.Get(707520);
            _AddBaseInfoAutoCode = StringResources.Get(707898);
            _AddBTypeAutoCodeByHead = StringResources.Get(708300);
            _AddPTypeAutoCodeByHead = StringResources.Get(708694);
            _UseRalmevelBillCode = StringResources.Get(709100);
            _CheckBillSource = StringResources.Get(709636);
            _CheckBillMustCompleteToSubmit = StringResources.Get(710044);
            _BillCheckAllowExcess = StringResources.Get(710458);
            _BillGatherWay = StringResources.Get(710844);
            _SubmitBillMustLoginTime = StringResources.Get(711276);
            _AfterBusinessAccountCannotSubmitBill = StringResources.Get(711794);
            _SubmitDraftBillGoAudit = StringResources.Get(712328);
            _BillAuditGoAccount = StringResources.Get(712862);
            // The only use of RefPriceType, wrapped by keys 713334 and 713676.
            _ReferencePriceType = StringResources.Get(713334) + RefPriceType + StringResources.Get(713676);
            _LoginValidate = StringResources.Get(713705);
            _UseCarSales = StringResources.Get(714085);
            _AppReportDisplayBigUnitPrice = StringResources.Get(714449);
            _ReceiptPattern = StringResources.Get(714933);
            _MultStock = StringResources.Get(715333);
            _UseCargo = StringResources.Get(715755);
            _StockPermissionsFailure = StringResources.Get(716221);
            _OrderQueryBaseInfoOutOfControl = StringResources.Get(716665);
            _GNumberPDate = StringResources.Get(717151);
            _UseBatchByOrderBill = StringResources.Get(717615);
            _UniqueIsUsed = StringResources.Get(718073);
            _UseBatchSerialFillUpType = StringResources.Get(718473);
            _DefaultBillType = StringResources.Get(718879);
            _SaleOrderThanStockQtySale = StringResources.Get(719277);
            _SaleOrderCollectionToBill = StringResources.Get(719683);
            _CollectionBillAutoAccount = StringResources.Get(720127);
            _QtyPoint = StringResources.Get(720667);
            _PricePoint = StringResources.Get(721057);
            _DiscountPoint = StringResources.Get(721451);
            _TotalPoint = StringResources.Get(721851);
            _UnitRatePoint = StringResources.Get(722245);
            _UseBrandArApTotal = StringResources.Get(722647);
            _UsedSideUnit = StringResources.Get(723059);
            _ATypeHasProfitAndLoss = StringResources.Get(723429);
            _PermitCollectionExceedYSTotal = StringResources.Get(723827);
            _BuyBillNeedOrderBill = StringResources.Get(724247);
            _SaleBillNeedOrderBill = StringResources.Get(724641);
            _RedAccountMustTodayBill = StringResources.Get(725037);
            _BillExplainAutoGenerate = StringResources.Get(725429);
            _BillRedAccountWriteExplain = StringResources.Get(725845);
            _SubmitBillSendMessageToAllUser = StringResources.Get(726267);
            _SaleBillARTotalOverdueControl = StringResources.Get(726677);
            _SaleBillARTotalLimitControl = StringResources.Get(727165);
            _SaleOrderARTotalControlSameBySale = StringResources.Get(727647);
            _BillSubmitOfInventoryControl = StringResources.Get(728157);
            _BillTypeDistinguishPriceType = StringResources.Get(728753);
            _UseBillTax = StringResources.Get(729255);
            _BillTax = StringResources.Get(729715);
            _BillPrintCount = StringResources.Get(730145);
            _AllowSubmitBillOfNotStartUsing = StringResources.Get(730513);
            _QrCodeAlipay = StringResources.Get(730931);
            _QrCodeWeChat = StringResources.Get(731301);
            _UnLineQian = StringResources.Get(731669);
            _isHighModle = StringResources.Get(732095);
            _isSortModle = StringResources.Get(732487);
            _SubmitAutoSign = StringResources.Get(732887);
            _PhotoBillSubmitAutoSign = StringResources.Get(733267);
            _RangeDifference = StringResources.Get(733665);
            _SignServiceMiniMinute = StringResources.Get(734149);
            _UnplannedVisitOutOfControlServiceMiniMinute = StringResources.Get(734601);
            _SaleReportPriceSet = StringResources.Get(735041);
            _SaleReportPriceType = StringResources.Get(735489);
            _UpdateBtypeIfPhoto = StringResources.Get(735885);
            _ModifyBTypeAudit = StringResources.Get(736307);
            _AddBTypeInfoNeedAudit = StringResources.Get(736753);
            _AutoUpdateBTypeGps = StringResources.Get(737147);
            _DispatchBillAutoAllocate = StringResources.Get(737647);
            _BTypeSignOutNotControlDistance = StringResources.Get(738137);
            _DispatchBillMode = StringResources.Get(738595);
            // string.Format is given only a format string and no arguments. Doubled braces in the
            // resource text come out as single braces, and a placeholder such as {0} makes it
            // throw FormatException, which aborts the whole constructor.
            _DispatchBillType = string.Format(StringResources.Get(739251));
            // Assigned empty text directly. Unlike the lines around it, no lookup is made, so the
            // resource table cannot change this value.
            _DispatchWriteGraspBillField = "";
            _DispatchDeliveryBillWorkMode = "";
            // The volume and weight fields go back to plain lookups with keys 742767 and 743297
            // after the two empty assignments above.
            _VolumeField = StringResources.Get(742767);
            _WeightField = StringResources.Get(743297);
            _DispatchBillShowTotal = StringResources.Get(743827);
            _DispatchBillModify = "";
            _UploadImageSeals = StringResources.Get(744217);
            _CarInventoryByBillTypes = StringResources.Get(744661);
            _BusinessReportByBillTypes = StringResources.Get(745521);
            _BusinessReportDataSource = StringResources.Get(746295);
            _BtypeList = StringResources.Get(747027);
            _PhotoWaterMarkOfBillImageAndSignature = StringResources.Get(751201);
            _PhotoWaterMarkOfProcessAudit = StringResources.Get(751625);
            _PhotoWaterMarkOfDispatchBill = StringResources.Get(752025);
            _PhotoWaterMarkOfMoneyApply = StringResources.Get(752425);
            _PhotoWaterMarkOfBTypeAdd = StringResources.Get(752821);
            _PhotoWaterMarkOfPhotoManage = StringResources.Get(753213);
            _PhotoWaterMarkOfBaiduSign = StringResources.Get(753611);
            _PhotoWaterMarkOfAttence = StringResources.Get(754005);
            _DefPriceID = StringResources.Get(754399);
            _PayMoneyisBillTota = StringResources.Get(754761);
            _BillCount = StringResources.Get(755149);
            _BigDanwei = StringResources.Get(755515);
            _GetBTypeETypeID = StringResources.Get(755879);
            _AppUniqueIsUsedAuotoCheck = StringResources.Get(756307);
            _BillMergeSamePType = StringResources.Get(756717);
            _Immediateprice = StringResources.Get(757101);
            _SubmitGetPriceTrack = StringResources.Get(757477);
            // Key 757863 feeds BtypePrice. The same name with a capital T, _BTypePrice, is filled
            // near the end from key 793503.
            _BtypePrice = StringResources.Get(757863);
            _ImmeDiateCount = StringResources.Get(758231);
            _VirtualStock = StringResources.Get(758607);
            _ClickToNewBill = StringResources.Get(758985);
            _SameHint = StringResources.Get(759389);
            _CountPrice = StringResources.Get(759783);
            _KeepSelect = StringResources.Get(760191);
            _OrderByDesc = StringResources.Get(760591);
            _QieHuanUnit = StringResources.Get(760965);
            _ScanPTypeEdit = StringResources.Get(761353);
            _ScanQuickQty = StringResources.Get(761775);
            _CarStockSubmit = StringResources.Get(762205);
            _LastNum = StringResources.Get(762633);
            _AppAddBaseInfoAutoCode = StringResources.Get(762999);
            _PictureBillType = StringResources.Get(763397);
            _PictureBillLande = StringResources.Get(763777);
            _PictureBillLineNums = StringResources.Get(764157);
            _CheckSameFrist = StringResources.Get(764549);
            _BillCheckOnline = StringResources.Get(764967);
            _KeyBoardShow = StringResources.Get(765371);
            // The order group starts here: keys 765779 to 767497, in property order BuyOrder,
            // SaleOrder, RequestBill, CombinationSaleOrder, QuotePriceBill, MoveApplyBill.
            _BuyOrder = StringResources.Get(765779);
            _SaleOrder = StringResources.Get(766103);
            _RequestBill = StringResources.Get(766431);
            _CombinationSaleOrder = StringResources.Get(766771);
            _QuotePriceBill = StringResources.Get(767151);
            _MoveApplyBill = StringResources.Get(767497);
            // The trade group starts here with key 767869 and runs to _ApplyGoodsBill at key
            // 777575.
            _Buy = StringResources.Get(767869);
            _BuyBack = StringResources.Get(768183);
            // Stored in _Receive but returned by GiveMeBill.
            _Receive = StringResources.Get(768507);
            _Sale = StringResources.Get(768837);
            _SaleBack = StringResources.Get(769155);
            _SaleBackChange = StringResources.Get(769481);
            // Stored in _Largess but returned by GiveBill.
            _Largess = StringResources.Get(769821);
            _Retail = StringResources.Get(770147);
            _PosRetail = StringResources.Get(770467);
            _RetailBack = StringResources.Get(770801);
            _CombinationSale = StringResources.Get(771135);
            _ColligateSale = StringResources.Get(771503);
            _SameMove = StringResources.Get(771843);
            _DistinctMove = StringResources.Get(772171);
            _StockCheck = StringResources.Get(772509);
            _CargoCheck = StringResources.Get(772841);
            _InstantStockCheck = StringResources.Get(773175);
            _OtherInBill = StringResources.Get(773527);
            _OtherOutBill = StringResources.Get(773861);
            _STypeSameMove = StringResources.Get(774199);
            _BorrowBill = StringResources.Get(774549);
            _BorrowReturn = StringResources.Get(774877);
            _LendBill = StringResources.Get(775213);
            _LendReturn = StringResources.Get(775537);
            _DisassembleBill = StringResources.Get(775869);
            _LoseBill = StringResources.Get(776219);
            _OverFlowBill = StringResources.Get(776541);
            // Out comes before In in both keys, 776871 and 777225, and the two properties follow
            // the same order.
            _STypeMoveBillOut = StringResources.Get(776871);
            _STypeMoveBillIn = StringResources.Get(777225);
            _ApplyGoodsBill = StringResources.Get(777575);
            _CusStockQty = StringResources.Get(777929);
            _CustomerBill = StringResources.Get(778265);
            _AgreementPriceBill = StringResources.Get(778601);
            // The check group starts here with key 778963 and ends with _OtherInBillCheck at key
            // 784493.
            _SaleOrderCheck = StringResources.Get(778963);
            _BuyOrderCheck = StringResources.Get(779435);
            _SaleCheck = StringResources.Get(779899);
            _SaleBackCheck = StringResources.Get(780341);
            _BuyCheck = StringResources.Get(780801);
            _BuyBackCheck = StringResources.Get(781237);
            _SameMoveCheck = StringResources.Get(781693);
            _DistinctMoveCheck = StringResources.Get(782155);
            _GiveBillCheck = StringResources.Get(782633);
            _RetailCheck = StringResources.Get(783093);
            _RetailBackCheck = StringResources.Get(783543);
            _OtherOutBillCheck = StringResources.Get(784013);
            _OtherInBillCheck = StringResources.Get(784493);
            // The money group starts here with key 784969 and ends with _MoveMoneyBill at key
            // 789079.
            _CollectionBill = StringResources.Get(784969);
            _PayBill = StringResources.Get(785301);
            _MoneyBill = StringResources.Get(785623);
            _CashBill = StringResources.Get(785955);
            _YuPayBill = StringResources.Get(786285);
            _AccountCredence = StringResources.Get(786617);
            _LendMoneyBill = StringResources.Get(786969);
            _MoneyRefundBill = StringResources.Get(787305);
            _OtherIncomeBill = StringResources.Get(787653);
            _OtherCollectionBill = StringResources.Get(787993);
            _OtherPayBill = StringResources.Get(788339);
            _YuCollectionBill = StringResources.Get(788673);
            _MoveMoneyBill = StringResources.Get(789079);
            // The fill group: four lookups whose properties sit in their own region.
            _BuyFill = StringResources.Get(789473);
            _SaleFill = StringResources.Get(789925);
            _SameMoveFill = StringResources.Get(790383);
            _STypeMoveOutBillFill = StringResources.Get(790857);
            // Stored in _RalmevelMoneyBill but returned by MoneyApplyBill.
            _RalmevelMoneyBill = StringResources.Get(791373);
            _RalmevelExchangePrizeBill = StringResources.Get(791751);
            _RalmevelCarLoadBill = StringResources.Get(792135);
            _MaintainBill = StringResources.Get(792507);
            // The price group: five lookups, the last assignments in the constructor.
            _PromoPrice = StringResources.Get(792859);
            _AgreementPrice = StringResources.Get(793069);
            _PriceTrack = StringResources.Get(793291);
            _BTypePrice = StringResources.Get(793503);
            // After this line every field holds a value, so each property below returns text fixed
            // for the life of the instance.
            _DefaultPrice = StringResources.Get(793717);
        }

        /// <summary>
        /// Public and writable. The constructor splices it into _ZtUnique, _ZtUnique_Restore,
        /// _SqlDbs, _EditionType and _CopyRightShow. A value assigned after an instance exists
        /// shows up only in instances built later.
        /// </summary>
        public static string UserProductName = "示范贸易集团";

        /// <summary>
        /// Read by the constructor for both _SerVer and _SqlProcedureVer. It starts empty, so an
        /// instance built before assignment carries only the resource pieces around it.
        /// </summary>
        public static string Var_SerVer = "";
        /// <summary>
        /// Read by the constructor for both _SerEdition and _SqlProcedureEdition. It starts empty,
        /// with the same effect as Var_SerVer.
        /// </summary>
        public static string Var_SerEdition = "";
        /// <summary>
        /// Read only for _EditionType, where it follows the product name and its separating
        /// resource piece.
        /// </summary>
        public static string Var_EditionName = "";
        /// <summary>
        /// Read only for _SqlDbs, placed between key 693553 and the shared tail 693578.
        /// </summary>
        public static string Var_SqlDbs = "";
        /// <summary>
        /// Read only for _RegisterHardWareInfo.
        /// </summary>
        public static string Var_RegisterHardWareInfo = "";
        /// <summary>
        /// Read only for _ReferencePriceType.
        /// </summary>
        public static string RefPriceType = "";
        /// <summary>
        /// Read only for _SetMeeting.
        /// </summary>
        public static string Var_SetMeeting="";

        #region
        /// <summary>
        /// Returns the splice fixed at construction. Later changes to UserProductName never reach
        /// an existing instance.
        /// </summary>
        public string ZtUnique
        {
            get
            {
                return _ZtUnique;
            }
        }

        /// <summary>
        /// Returns the restore variant of the splice, keys 692886 and 693194 around
        /// UserProductName.
        /// </summary>
        public string ZtUnique_Restore
        {
            get { return _ZtUnique_Restore; }
        }

        /// <summary>
        /// Returns the five-part splice. Its content depends on both UserProductName and Var_SqlDbs
        /// as they stood at construction.
        /// </summary>
        public string SqlDbs
        {
            get
            {
                return _SqlDbs;
            }
        }

        /// <summary>
        /// Returns the splice carrying both the product name and Var_EditionName.
        /// </summary>
        public string EditionType
        {
            get
            {
                return _EditionType;
            }
        }

        /// <summary>
        /// Returns the splice around Var_SerVer. SqlProcedureVer carries the same version between
        /// different lead text.
        /// </summary>
        public string SerVer
        {
            get
            {
                return _SerVer;
            }
        }

        /// <summary>
        /// Returns the splice around Var_SerEdition. SqlProcedureEdition carries the same edition
        /// between different lead text.
        /// </summary>
        public string SerEdition
        {
            get
            {
                return _SerEdition;
            }
        }

        /// <summary>
        /// Differs from SerVer only in lead key 694540.
        /// </summary>
        public string SqlProcedureVer
        {
            get
            {
                return _SqlProcedureVer;
            }
        }

        /// <summary>
        /// Differs from SerEdition only in lead key 694870.
        /// </summary>
        public string SqlProcedureEdition
        {
            get
            {
                return _SqlProcedureEdition;
            }
        }

        /// <summary>
        /// Returns the splice of key 695210, UserProductName and key 695514.
        /// </summary>
        public string CopyRightShow
        {
            get
            {
                return _CopyRightShow;
            }
        }

        /// <summary>
        /// Returns the plain text of key 695551, the first value with no static input.
        /// </summary>
        public string LastTime
        {
            get
            {
                return _LastTime;
            }
        }

        public string UserEditionType
        {
            get
            {
                return _UserEditionType;
            }
        }

        public string Zhekou
        {
            get
            {
                return _Zhekou;
            }
        }

        public string DbDateTimer
        {
            get
            {
                return _DbDateTimer;
            }
        }

        public string UploadMainImage
        {
            get
            {
                return _UploadMainImage;
            }
        }

        /// <summary>
        /// Returns the splice around Var_RegisterHardWareInfo, fixed at construction.
        /// </summary>
        public string RegisterHardWareInfo
        {
            get
            {
                return _RegisterHardWareInfo;
            }
        }

        /// <summary>
        /// Returns the plain text of key 697541.
        /// </summary>
        public string TimeSpanSign
        {
            get
            {
                return _TimeSpanSign;
            }
        }

        /// <summary>
        /// The four AutoTrack properties, B, P, K and A, read keys 697895, 698243, 698591 and
        /// 698939 in that order.
        /// </summary>
        public string AutoTrackB
        {
            get
            {
                return _AutoTrackB;
            }
        }

        public string AutoTrackP
        {
            get
            {
                return _AutoTrackP;
            }
        }

        public string AutoTrackK
        {
            get
            {
                return _AutoTrackK;
            }
        }

        public string AutoTrackA
        {
            get
            {
                return _AutoTrackA;
            }
        }

        /// <summary>
        /// Reads key 699291. Its P counterpart, AddPTypeAutoCodeOfSeed, reads key 699663.
        /// </summary>
        public string AddBTypeAutoCodeOfSeed
        {
            get
            {
                return _AddBTypeAutoCodeOfSeed;
            }
        }

        public string AddPTypeAutoCodeOfSeed
        {
            get
            {
                return _AddPTypeAutoCodeOfSeed;
            }
        }

        public string UseProduceDate
        {
            get
            {
                return _UseProduceDate;
            }
        }

        public string UseValidDate
        {
            get
            {
                return _UseValidDate;
            }
        }

        public string GraspCostMode
        {
            get
            {
                return _GraspCostMode;
            }
        }

        /// <summary>
        /// LocationInterval, LocationStayMeter and LocationOfflineMinute read keys 701143, 701495
        /// and 701859. SignStayMinute follows with key 702233.
        /// </summary>
        public string LocationInterval
        {
            get
            {
                return _LocationInterval;
            }
        }
        public string LocationStayMeter
        {
            get
            {
                return _LocationStayMeter;
            }
        }
        public string LocationOfflineMinute
        {
            get
            {
                return _LocationOfflineMinute;
            }
        }

        public string SignStayMinute
        {
            get
            {
                return _SignStayMinute;
            }
        }

        /// <summary>
        /// Reads key 702595. It is distinct from BillSubmitOfInventoryControl, which reads key
        /// 728157.
        /// </summary>
        public string BillSubmitOfInventoryControlBillTypes
        {
            get
            {
                return _BillSubmitOfInventoryControlBillTypes;
            }
        }

        public string ProductCode
        {
            get
            {
                return _ProductCode;
            }
        }

        public string UserPowerSale
        {
            get
            {
                return _UserPowerSale;
            }
        }

        public string UserPowerSaleTel
        {
            get
            {
                return _UserPowerSaleTel;
            }
        }

        public string IfNewDataUpdate
        {
            get
            {
                return _IfNewDataUpdate;
            }
        }

        public string AutoUpdate
        {
            get
            {
                return _AutoUpdate;
            }
        }

        public string UserPower
        {
            get
            {
                return _UserPower;
            }
        }

        public string UnifyBTypeInfo
        {
            get
            {
                return _UnifyBTypeInfo;
            }
        }

        /// <summary>
        /// Returns the splice around Var_SetMeeting, fixed at construction.
        /// </summary>
        public string SetMeeting
        {
            get
            {
                return _SetMeeting;
            }
        }

        public string UseSTypePrice
        {
            get
            {
                return _UseSTypePrice;
            }
        }

        /// <summary>
        /// Reads key 707898. AppAddBaseInfoAutoCode, further down, is a separate value from key
        /// 762999.
        /// </summary>
        public string AddBaseInfoAutoCode
        {
            get
            {
                return _AddBaseInfoAutoCode;
            }
        }

        public string AddBTypeAutoCodeByHead
        {
            get
            {
                return _AddBTypeAutoCodeByHead;
            }
        }

        public string AddPTypeAutoCodeByHead
        {
            get
            {
                return _AddPTypeAutoCodeByHead;
            }
        }

        public string UseRalmevelBillCode
        {
            get
            {
                return _UseRalmevelBillCode;
            }
        }

        public string CheckBillSource
        {
            get
            {
                return _CheckBillSource;
            }
        }

        public string CheckBillMustCompleteToSubmit
        {
            get
            {
                return _CheckBillMustCompleteToSubmit;
            }
        }

        public string BillCheckAllowExcess
        {
            get
            {
                return _BillCheckAllowExcess;
            }
        }

        public string BillGatherWay
        {
            get
            {
                return _BillGatherWay;
            }
        }

        public string SubmitBillMustLoginTime
        {
            get
            {
                return _SubmitBillMustLoginTime;
            }
        }

        public string AfterBusinessAccountCannotSubmitBill
        {
            get
            {
                return _AfterBusinessAccountCannotSubmitBill;
            }
        }

        public string SubmitDraftBillGoAudit
        {
            get
            {
                return _SubmitDraftBillGoAudit;
            }
        }

        public string BillAuditGoAccount
        {
            get
            {
                return _BillAuditGoAccount;
            }
        }

        /// <summary>
        /// Returns the splice around RefPriceType, fixed at construction.
        /// </summary>
        public string ReferencePriceType
        {
            get
            {
                return _ReferencePriceType;
            }
        }

        public string LoginValidate
        {
            get
            {
                return _LoginValidate;
            }
        }

        public string UseCarSales
        {
            get
            {
                return _UseCarSales;
            }
        }

        public string AppReportDisplayBigUnitPrice
        {
            get
            {
                return _AppReportDisplayBigUnitPrice;
            }
        }

        public string ReceiptPattern
        {
            get
            {
                return _ReceiptPattern;
            }
        }

        public string MultStock
        {
            get
            {
                return _MultStock;
            }
        }

        public string StockPermissionsFailure
        {
            get
            {
                return _StockPermissionsFailure;
            }
        }

        public string OrderQueryBaseInfoOutOfControl
        {
            get
            {
                return _OrderQueryBaseInfoOutOfControl;
            }
        }
        public string GNumberPDate
        {
            get
            {
                return _GNumberPDate;
            }
        }

        public string UniqueIsUsed
        {
            get
            {
                return _UniqueIsUsed;
            }
        }

        public string UseBatchSerialFillUpType
        {
            get
            {
                return _UseBatchSerialFillUpType;
            }
        }

        public string DefaultBillType
        {
            get
            {
                return _DefaultBillType;
            }
        }
        public string SaleOrderThanStockQtySale
        {
            get
            {
                return _SaleOrderThanStockQtySale;
            }
        }

        public string SaleOrderCollectionToBill
        {
            get
            {
                return _SaleOrderCollectionToBill;
            }
        }

        public string CollectionBillAutoAccount
        {
            get
            {
                return _CollectionBillAutoAccount;
            }
        }

        /// <summary>
        /// QtyPoint, PricePoint, DiscountPoint and TotalPoint read keys 720667, 721057, 721451 and
        /// 721851. UnitRatePoint, with key 722245, has its property further down.
        /// </summary>
        public string QtyPoint
        {
            get
            {
                return _QtyPoint;
            }
        }

        public string PricePoint
        {
            get
            {
                return _PricePoint;
            }
        }

        public string DiscountPoint
        {
            get
            {
                return _DiscountPoint;
            }
        }

        public string TotalPoint
        {
            get
            {
                return _TotalPoint;
            }
        }
        public string UseBrandArApTotal
        {
            get
            {
                return _UseBrandArApTotal;
            }
        }

        public string PermitCollectionExceedYSTotal
        {
            get
            {
                return _PermitCollectionExceedYSTotal;
            }
        }

        public string BuyBillNeedOrderBill
        {
            get
            {
                return _BuyBillNeedOrderBill;
            }
        }
        public string SaleBillNeedOrderBill
        {
            get
            {
                return _SaleBillNeedOrderBill;
            }
        }
        /// <summary>
        /// Its field reads key 715755, next to _MultStock at 715333, although the property sits
        /// here among the bill properties.
        /// </summary>
        public string UseCargo
        {
            get
            {
                return _UseCargo;
            }
        }

        public string RedAccountMustTodayBill
        {
            get
            {
                return _RedAccountMustTodayBill;
            }
        }

        public string BillExplainAutoGenerate
        {
            get
            {
                return _BillExplainAutoGenerate;
            }
        }

        public string BillRedAccountWriteExplain
        {
            get
            {
                return _BillRedAccountWriteExplain;
            }
        }

        public string SubmitBillSendMessageToAllUser
        {
            get
            {
                return _SubmitBillSendMessageToAllUser;
            }
        }

        /// <summary>
        /// Its field reads key 717615. The property sits away from the other batch-related members
        /// but returns the same field.
        /// </summary>
        public string UseBatchByOrderBill
        {
            get
            {
                return _UseBatchByOrderBill;
            }
        }

        public string SaleBillARTotalOverdueControl
        {
            get
            {
                return _SaleBillARTotalOverdueControl;
            }
        }

        public string SaleBillARTotalLimitControl
        {
            get
            {
                return _SaleBillARTotalLimitControl;
            }
        }

        public string SaleOrderARTotalControlSameBySale
        {
            get
            {
                return _SaleOrderARTotalControlSameBySale;
            }
        }

        /// <summary>
        /// Reads key 722245, the fifth point value after the four grouped above.
        /// </summary>
        public string UnitRatePoint
        {
            get
            {
                return _UnitRatePoint;
            }
        }

        public string BillTypeDistinguishPriceType
        {
            get
            {
                return _BillTypeDistinguishPriceType;
            }
        }

        public string UseBillTax
        {
            get
            {
                return _UseBillTax;
            }
        }
        public string BillTax
        {
            get
            {
                return _BillTax;
            }
        }

        public string UsedSideUnit
        {
            get
            {
                return _UsedSideUnit;
            }
        }

        public string ATypeHasProfitAndLoss
        {
            get
            {
                return _ATypeHasProfitAndLoss;
            }
        }

        public string BillPrintCount
        {
            get
            {
                return _BillPrintCount;
            }
        }

        /// <summary>
        /// QrCodeAlipay and QrCodeWeChat read keys 730931 and 731301.
        /// </summary>
        public string QrCodeAlipay
        {
            get
            {
                return _QrCodeAlipay;
            }
        }

        public string QrCodeWeChat
        {
            get
            {
                return _QrCodeWeChat;
            }
        }
        /// <summary>
        /// Reads key 728157. Do not confuse it with BillSubmitOfInventoryControlBillTypes, which
        /// reads key 702595.
        /// </summary>
        public string BillSubmitOfInventoryControl
        {
            get
            {
                return _BillSubmitOfInventoryControl;
            }
        }

        public string AllowSubmitBillOfNotStartUsing
        {
            get
            {
                return _AllowSubmitBillOfNotStartUsing;
            }
        }
        /// <summary>
        /// Reads key 703373. ARLimitControlIncludeDepositReceived, below, reads key 703821.
        /// </summary>
        public string BillCreditLimitContainARAPTotal
        {
            get
            {
                return _BillCreditLimitContainARAPTotal;
            }
        }
        public string ARLimitControlIncludeDepositReceived
        {
            get
            {
                return _ARLimitControlIncludeDepositReceived;
            }
        }
        public string UnLineQian
        {
            get
            {
                return _UnLineQian;
            }
        }

        /// <summary>
        /// The property starts with a capital I, but its field _isHighModle starts lower case. The
        /// same holds for IsSortModle.
        /// </summary>
        public string IsHighModle
        {
            get
            {
                return _isHighModle;
            }
        }

        public string IsSortModle
        {
            get
            {
                return _isSortModle;
            }
        }

        public string SubmitAutoSign
        {
            get
            {
                return _SubmitAutoSign;
            }
        }

        public string PhotoBillSubmitAutoSign
        {
            get
            {
                return _PhotoBillSubmitAutoSign;
            }
        }

        public string RangeDifference
        {
            get
            {
                return _RangeDifference;
            }
        }

        public string SignServiceMiniMinute
        {
            get
            {
                return _SignServiceMiniMinute;
            }
        }

        /// <summary>
        /// Reads key 734601.
        /// </summary>
        public string UnplannedVisitOutOfControlServiceMiniMinute
        {
            get
            {
                return _UnplannedVisitOutOfControlServiceMiniMinute;
            }
        }

        public string SaleReportPriceSet
        {
            get
            {
                return _SaleReportPriceSet;
            }
        }

        public string SaleReportPriceType
        {
            get
            {
                return _SaleReportPriceType;
            }
        }

        public string UpdateBtypeIfPhoto
        {
            get
            {
                return _UpdateBtypeIfPhoto;
            }
        }

        public string ModifyBTypeAudit
        {
            get
            {
                return _ModifyBTypeAudit;
            }
        }

        public string AddBTypeInfoNeedAudit
        {
            get
            {
                return _AddBTypeInfoNeedAudit;
            }
        }

        /// <summary>
        /// Reads key 737147.
        /// </summary>
        public string AutoUpdateBTypeGps
        {
            get { return _AutoUpdateBTypeGps; }
        }

        public string DispatchBillAutoAllocate
        {
            get { return _DispatchBillAutoAllocate; }
        }

        public string BTypeSignOutNotControlDistance
        {
            get { return _BTypeSignOutNotControlDistance; }
        }

        public string DispatchBillMode
        {
            get { return _DispatchBillMode; }
        }

        /// <summary>
        /// Returns the text that string.Format produced at construction, with doubled braces
        /// already collapsed.
        /// </summary>
        public string DispatchBillType
        {
            get { return _DispatchBillType; }
        }

        /// <summary>
        /// Always returns empty text, because its field is assigned "" rather than looked up.
        /// </summary>
        public string DispatchWriteGraspBillField
        {
            get { return _DispatchWriteGraspBillField; }
        }

        /// <summary>
        /// VolumeField and WeightField read keys 742767 and 743297.
        /// </summary>
        public string VolumeField
        {
            get { return _VolumeField; }
        }

        public string WeightField
        {
            get { return _WeightField; }
        }

        /// <summary>
        /// Always returns empty text, for the same reason as DispatchWriteGraspBillField.
        /// </summary>
        public string DispatchBillModify
        {
            get { return _DispatchBillModify; }
        }

        public string DispatchBillShowTotal
        {
            get { return _DispatchBillShowTotal; }
        }

        /// <summary>
        /// Always returns empty text. It is the third of the three dispatch properties with no
        /// lookup behind them.
        /// </summary>
        public string DispatchDeliveryBillWorkMode
        {
            get { return _DispatchDeliveryBillWorkMode; }
        }

        public string UploadImageSeals
        {
            get { return _UploadImageSeals; }
        }

        public string CarInventoryByBillTypes
        {
            get { return _CarInventoryByBillTypes; }
        }

        public string BusinessReportByBillTypes
        {
            get { return _BusinessReportByBillTypes; }
        }

        public string BusinessReportDataSource
        {
            get { return _BusinessReportDataSource; }
        }

        public string BtypeList
        {
            get { return _BtypeList; }
        }

        /// <summary>
        /// Eight watermark properties read keys 751201 to 754005. MoneyApply and DispatchBill
        /// appear here in the reverse of their field order, so look by name, not by position.
        /// </summary>
        public string PhotoWaterMarkOfBillImageAndSignature
        {
            get { return _PhotoWaterMarkOfBillImageAndSignature; }
        }

        public string PhotoWaterMarkOfProcessAudit
        {
            get { return _PhotoWaterMarkOfProcessAudit; }
        }

        public string PhotoWaterMarkOfMoneyApply
        {
            get { return _PhotoWaterMarkOfMoneyApply; }
        }

        public string PhotoWaterMarkOfDispatchBill
        {
            get { return _PhotoWaterMarkOfDispatchBill; }
        }

        public string PhotoWaterMarkOfBTypeAdd
        {
            get { return _PhotoWaterMarkOfBTypeAdd; }
        }

        public string PhotoWaterMarkOfPhotoManage
        {
            get { return _PhotoWaterMarkOfPhotoManage; }
        }

        public string PhotoWaterMarkOfBaiduSign
        {
            get { return _PhotoWaterMarkOfBaiduSign; }
        }

        public string PhotoWaterMarkOfAttence
        {
            get { return _PhotoWaterMarkOfAttence; }
        }

        public string DefPriceID
        {
            get { return _DefPriceID; }
        }

        public string PayMoneyisBillTota
        {
            get { return _PayMoneyisBillTota; }
        }

        /// <summary>
        /// Reads key 755149.
        /// </summary>
        public string BillCount
        {
            get { return _BillCount; }
        }

        public string BigDanwei
        {
            get { return _BigDanwei; }
        }

        public string GetBTypeETypeID
        {
            get { return _GetBTypeETypeID; }
        }

        public string AppUniqueIsUsedAuotoCheck
        {
            get { return _AppUniqueIsUsedAuotoCheck; }
        }

        public string BillMergeSamePType
        {
            get
            {
                return _BillMergeSamePType;
            }
        }

        public string Immediateprice
        {
            get
            {
                return _Immediateprice;
            }
        }

        public string SubmitGetPriceTrack
        {
            get
            {
                return _SubmitGetPriceTrack;
            }
        }

        /// <summary>
        /// Reads _BtypePrice, key 757863. BTypePrice in the price region is a different value.
        /// </summary>
        public string BtypePrice
        {
            get
            {
                return _BtypePrice;
            }
        }

        public string ImmeDiateCount
        {
            get
            {
                return _ImmeDiateCount;
            }
        }

        public string VirtualStock
        {
            get
            {
                return _VirtualStock;
            }
        }

        public string ClickToNewBill
        {
            get
            {
                return _ClickToNewBill;
            }
        }

        public string SameHint
        {
            get
            {
                return _SameHint;
            }
        }

        public string CountPrice
        {
            get
            {
                return _CountPrice;
            }
        }

        public string KeepSelect
        {
            get
            {
                return _KeepSelect;
            }
        }

        public string OrderByDesc
        {
            get
            {
                return _OrderByDesc;
            }
        }

        public string QieHuanUnit
        {
            get
            {
                return _QieHuanUnit;
            }
        }

        public string ScanPTypeEdit
        {
            get
            {
                return _ScanPTypeEdit;
            }
        }

        public string ScanQuickQty
        {
            get
            {
                return _ScanQuickQty;
            }
        }

        public string CarStockSubmit
        {
            get
            {
                return _CarStockSubmit;
            }
        }

        /// <summary>
        /// Reads key 762633.
        /// </summary>
        public string LastNum
        {
            get
            {
                return _LastNum;
            }
        }

        /// <summary>
        /// Reads key 762999, separate from AddBaseInfoAutoCode with key 707898.
        /// </summary>
        public string AppAddBaseInfoAutoCode
        {
            get { return _AppAddBaseInfoAutoCode; }
        }

        public string PictureBillType
        {
            get { return _PictureBillType; }
        }

        public string PictureBillLande
        {
            get { return _PictureBillLande; }
        }

        public string PictureBillLineNums
        {
            get { return _PictureBillLineNums; }
        }

        public string CheckSameFrist
        {
            get { return _CheckSameFrist;  }
        }

        public string BillCheckOnline
        {
            get { return _BillCheckOnline; }
        }

        /// <summary>
        /// Reads key 765371, the last value before the named regions.
        /// </summary>
        public string KeyBoardShow
        {
            get { return _KeyBoardShow; }
        }

        #region 接单类型
        /// <summary>
        /// Reads key 765779, the first of the six order-group keys that run up to 767497.
        /// </summary>
        public string BuyOrder
        {
            get { return _BuyOrder; }
        }

        public string SaleOrder
        {
            get { return _SaleOrder; }
        }

        public string RequestBill
        {
            get { return _RequestBill; }
        }

        public string CombinationSaleOrder
        {
            get { return _CombinationSaleOrder; }
        }

        public string QuotePriceBill
        {
            get { return _QuotePriceBill; }
        }

        public string MoveApplyBill
        {
            get { return _MoveApplyBill; }
        }
        #endregion

        #region 商流类型
        /// <summary>
        /// Reads key 767869, the first of the trade-group keys that end at 777575 with
        /// ApplyGoodsBill.
        /// </summary>
        public string Buy
        {
            get { return _Buy; }
        }

        public string BuyBack
        {
            get { return _BuyBack; }
        }

        /// <summary>
        /// Returns _Receive, key 768507.
        /// </summary>
        public string GiveMeBill
        {
            get { return _Receive; }
        }

        public string Sale
        {
            get { return _Sale; }
        }

        public string SaleBack
        {
            get { return _SaleBack; }
        }

        public string SaleBackChange
        {
            get { return _SaleBackChange; }
        }

        /// <summary>
        /// Returns _Largess, key 769821. GiveBillCheck returns a different field.
        /// </summary>
        public string GiveBill
        {
            get { return _Largess; }
        }

        public string Retail
        {
            get { return _Retail; }
        }

        public string PosRetail
        {
            get { return _PosRetail; }
        }

        public string RetailBack
        {
            get { return _RetailBack; }
        }

        public string CombinationSale
        {
            get { return _CombinationSale; }
        }

        public string ColligateSale
        {
            get { return _ColligateSale; }
        }

        public string SameMove
        {
            get { return _SameMove; }
        }

        public string DistinctMove
        {
            get { return _DistinctMove; }
        }

        public string StockCheck
        {
            get { return _StockCheck; }
        }

        public string CargoCheck
        {
            get { return _CargoCheck; }
        }

        public string InstantStockCheck
        {
            get { return _InstantStockCheck; }
        }

        public string OtherInBill
        {
            get { return _OtherInBill; }
        }

        public string OtherOutBill
        {
            get { return _OtherOutBill; }
        }

        public string STypeSameMove
        {
            get { return _STypeSameMove; }
        }

        public string BorrowBill
        {
            get { return _BorrowBill; }
        }

        public string BorrowReturn
        {
            get { return _BorrowReturn; }
        }

        public string LendBill
        {
            get { return _LendBill; }
        }

        public string LendReturn
        {
            get { return _LendReturn; }
        }

        public string DisassembleBill
        {
            get { return _DisassembleBill; }
        }

        public string LoseBill
        {
            get { return _LoseBill; }
        }

        public string OverFlowBill
        {
            get { return _OverFlowBill; }
        }

        /// <summary>
        /// Returns _STypeMoveBillOut, key 776871.
        /// </summary>
        public string STypeMoveOutBill
        {
            get { return _STypeMoveBillOut; }

        }

        /// <summary>
        /// Returns _STypeMoveBillIn, key 777225.
        /// </summary>
        public string STypeMoveInBill
        {
            get { return _STypeMoveBillIn; }
        }

        public string ApplyGoodsBill
        {
            get { return _ApplyGoodsBill; }
        }
        #endregion

        #region 业务类型
        /// <summary>
        /// Reads key 777929, the first of this region's keys, which run to 784493.
        /// </summary>
        public string CusStockQty
        {
            get { return _CusStockQty; }
        }

        public string CustomerBill
        {
            get { return _CustomerBill; }
        }

        /// <summary>
        /// Reads key 778601. It is distinct from AgreementPrice in the price region, which reads
        /// key 793069.
        /// </summary>
        public string AgreementPriceBill
        {
            get { return _AgreementPriceBill; }
        }

        /// <summary>
        /// The first of the check properties, keys 778963 to 784493, one for each check field.
        /// </summary>
        public string SaleOrderCheck
        {
            get { return _SaleOrderCheck; }
        }

        public string BuyOrderCheck
        {
            get { return _BuyOrderCheck; }
        }

        public string SaleCheck
        {
            get { return _SaleCheck; }
        }

        public string SaleBackCheck
        {
            get { return _SaleBackCheck; }
        }

        public string BuyCheck
        {
            get { return _BuyCheck; }
        }

        public string BuyBackCheck
        {
            get { return _BuyBackCheck; }
        }

        public string SameMoveCheck
        {
            get { return _SameMoveCheck; }
        }

        public string DistinctMoveCheck
        {
            get { return _DistinctMoveCheck; }
        }

        /// <summary>
        /// Returns _GiveBillCheck, key 782633, not _Largess.
        /// </summary>
        public string GiveBillCheck
        {
            get { return _GiveBillCheck; }
        }

        public string RetailCheck
        {
            get { return _RetailCheck; }
        }

        public string RetailBackCheck
        {
            get { return _RetailBackCheck; }
        }
      
        public string OtherOutBillCheck
        {
            get { return _OtherOutBillCheck; }
        }

        public string OtherInBillCheck
        {
            get { return _OtherInBillCheck; }
        }
        #endregion

        #region 资金类型
        /// <summary>
        /// Reads key 784969, the first of the money-group keys, which end at 789079.
        /// </summary>
        public string CollectionBill
        {
            get { return _CollectionBill; }
        }

        public string PayBill
        {
            get { return _PayBill; }
        }

        public string MoneyBill
        {
            get { return _MoneyBill; }
        }

        public string CashBill
        {
            get { return _CashBill; }
        }

        public string YuPayBill
        {
            get { return _YuPayBill; }
        }

        public string AccountCredence
        {
            get { return _AccountCredence; }
        }

        public string LendMoneyBill
        {
            get { return _LendMoneyBill; }
        }

        public string MoneyRefundBill
        {
            get { return _MoneyRefundBill; }
        }

        public string OtherIncomeBill
        {
            get { return _OtherIncomeBill; }
        }

        public string OtherCollectionBill
        {
            get { return _OtherCollectionBill; }
        }

        public string OtherPayBill
        {
            get { return _OtherPayBill; }
        }

        public string YuCollectionBill
        {
            get { return _YuCollectionBill; }
        }

        public string MoveMoneyBill
        {
            get { return _MoveMoneyBill; }
        }
        #endregion

        #region 填单类型
        //填方式
        public string BuyFill
        {
            // Reads key 789473. SaleFill, SameMoveFill and STypeMoveOutBillFill follow with keys
            // 789925, 790383 and 790857.
            get { return _BuyFill; }
        }

        public string SaleFill
        {
            get { return _SaleFill; }
        }

        public string SameMoveFill
        {
            get { return _SameMoveFill; }
        }

        public string STypeMoveOutBillFill
        {
            get { return _STypeMoveOutBillFill; }
        }
        #endregion

        #region 物流类型
        //物流类型
        public string MoneyApplyBill
        {
            // Returns _RalmevelMoneyBill, key 791373, under a property name without that prefix.
            get { return _RalmevelMoneyBill; }
        }

        public string RalmevelExchangePrizeBill
        {
            // Reads key 791751. RalmevelCarLoadBill follows with key 792135.
            get { return _RalmevelExchangePrizeBill; }
        }

        public string RalmevelCarLoadBill
        {
            get { return _RalmevelCarLoadBill; }
        }
        #endregion

        public string MaintainBill
        {
            // Reads key 792507.
            get { return _MaintainBill; }
        }

        #region 价格类型
        /// <summary>
        /// Reads key 792859, the first of the five price keys, which run to 793717.
        /// </summary>
        public string PromoPrice
        {
            get { return _PromoPrice; }
        }

        public string AgreementPrice
        {
            get { return _AgreementPrice; }
        }

        public string PriceTrack
        {
            get { return _PriceTrack; }
        }

        public string BTypePrice
        {
            // Returns _BTypePrice, key 793503. Do not confuse it with BtypePrice, which returns
            // key 757863.
            get { return _BTypePrice; }
        }

        public string DefaultPrice
        {
            // Returns key 793717, the last assignment made by the constructor.
            get { return _DefaultPrice; }
        }
        #endregion
        #endregion
    }
}
