// Call-forwarding classes the obfuscated files call (group P3).
namespace Support
{
    public class SingletonHolder0022
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SameHint;
    }

    public class SingletonHolder0032
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.Zhekou;
    }

    public class SingletonHolder007
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.TotalPoint;
    }

    public class SingletonHolder0072
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.VolumeField;
    }

    public class SingletonHolder008
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.Immediateprice;
    }

    public class SingletonHolder01
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SignServiceMiniMinute;
    }

    public class SingletonHolder010
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.CargoCheck;
    }

    public class SingletonHolder0122
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BorrowReturn;
    }

    public class SingletonHolder013
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SameMove;
    }

    public class SingletonHolder017
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.StockPermissionsFailure;
    }

    public class SingletonHolder0182
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.CheckBillMustCompleteToSubmit;
    }

    public class SingletonHolder02
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UserPowerSaleTel;
    }

    public class SingletonHolder020
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleReportPriceSet;
    }

    public class SingletonHolder021
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleOrderCollectionToBill;
    }

    public class SingletonHolder0222
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.RedAccountMustTodayBill;
    }

    public class SingletonHolder026
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.PhotoWaterMarkOfBillImageAndSignature;
    }

    public class SingletonHolder0272
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UseProduceDate;
    }

    public class SingletonHolder028
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleBackChange;
    }

    public class SingletonHolder029
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillCount;
    }

    public class SingletonHolder0292
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.PhotoWaterMarkOfBTypeAdd;
    }

    public class SingletonHolder03
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.InstantStockCheck;
    }

    public class SingletonHolder0322
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.QrCodeWeChat;
    }

    public class SingletonHolder034
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AddPTypeAutoCodeByHead;
    }

    public class SingletonHolder0392
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.STypeSameMove;
    }

    public class SingletonHolder0412
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.PhotoBillSubmitAutoSign;
    }

    public class SingletonHolder042
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DefPriceID;
    }

    public class SingletonHolder043
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.QieHuanUnit;
    }

    public class SingletonHolder044
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UseSTypePrice;
    }

    public class SingletonHolder0442
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleOrder;
    }

    public class SingletonHolder045
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.PhotoWaterMarkOfBaiduSign;
    }

    public class SingletonHolder0462
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillCheckOnline;
    }

    public class SingletonHolder0472
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ProductCode;
    }

    public class SingletonHolder0512
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillPrintCount;
    }

    public class SingletonHolder052
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UnitRatePoint;
    }

    public class SingletonHolder0532
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AddBTypeAutoCodeOfSeed;
    }

    public class SingletonHolder0542
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillTax;
    }

    public class SingletonHolder0552
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.LocationInterval;
    }

    public class SingletonHolder057
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.KeepSelect;
    }

    public class SingletonHolder0572
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillCheckAllowExcess;
    }

    public class SingletonHolder0642
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DispatchBillType;
    }

    public class SingletonHolder0662
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BigDanwei;
    }

    public class SingletonHolder068
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.RegisterHardWareInfo;
    }

    public class SingletonHolder0702
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillSubmitOfInventoryControlBillTypes;
    }

    public class SingletonHolder073
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.GiveMeBill;
    }

    public class SingletonHolder0732
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ClickToNewBill;
    }

    public class SingletonHolder0772
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.LendReturn;
    }

    public class SingletonHolder083
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DispatchBillModify;
    }

    public class SingletonHolder086
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UseBrandArApTotal;
    }

    public class SingletonHolder0862
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.QrCodeAlipay;
    }

    public class SingletonHolder087
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleOrderThanStockQtySale;
    }

    public class SingletonHolder0882
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.PictureBillLineNums;
    }

    public class SingletonHolder0902
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.OtherOutBill;
    }

    public class SingletonHolder0912
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ZtUnique;
    }

    public class SingletonHolder0942
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AppAddBaseInfoAutoCode;
    }

    public class SingletonHolder0952
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DiscountPoint;
    }

    public class SingletonHolder096
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AutoTrackK;
    }

    public class SingletonHolder100
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.CombinationSale;
    }

    public class SingletonHolder102
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UploadImageSeals;
    }

    public class SingletonHolder103
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.IsHighModle;
    }

    public class SingletonHolder1082
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UseBatchSerialFillUpType;
    }

    public class SingletonHolder115
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.CustomerBill;
    }

    public class SingletonHolder118
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.RequestBill;
    }

    public class SingletonHolder1182
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleOrderCheck;
    }

    public class SingletonHolder121
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.Buy;
    }

    public class SingletonHolder128
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DispatchBillShowTotal;
    }

    public class SingletonHolder129
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UnifyBTypeInfo;
    }

    public class SingletonHolder1292
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.CountPrice;
    }

    public class SingletonHolder13
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UseCarSales;
    }

    public class SingletonHolder131
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UsedSideUnit;
    }

    public class SingletonHolder133
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.QuotePriceBill;
    }

    public class SingletonHolder134
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SerEdition;
    }

    public class SingletonHolder1372
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.LastTime;
    }

    public class SingletonHolder138
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ScanPTypeEdit;
    }

    public class SingletonHolder140
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DispatchBillMode;
    }

    public class SingletonHolder1432
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.PhotoWaterMarkOfMoneyApply;
    }

    public class SingletonHolder144
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.LoginValidate;
    }

    public class SingletonHolder148
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AutoUpdateBTypeGps;
    }

    public class SingletonHolder16
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AddBTypeAutoCodeByHead;
    }

    public class SingletonHolder17
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleBack;
    }

    public class SingletonHolder22
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SubmitDraftBillGoAudit;
    }

    public class SingletonHolder24
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UniqueIsUsed;
    }

    public class SingletonHolder42
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ReferencePriceType;
    }

    public class SingletonHolder48
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DisassembleBill;
    }

    public class SingletonHolder49
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillCreditLimitContainARAPTotal;
    }

    public class SingletonHolder53
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BuyBack;
    }

    public class SingletonHolder58
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DbDateTimer;
    }

    public class SingletonHolder62
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.TimeSpanSign;
    }

    public class SingletonHolder67
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SqlDbs;
    }

    public class SingletonHolder69
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ImmeDiateCount;
    }

    public class SingletonHolder70
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.IsSortModle;
    }

    public class SingletonHolder74
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SetMeeting;
    }

    public class SingletonHolder80
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SubmitGetPriceTrack;
    }

    public class SingletonHolder81
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AutoTrackB;
    }

    public class SingletonHolder84
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UseCargo;
    }
}

namespace WELRENIX
{
    internal class SingletonHolder033
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.CarInventoryByBillTypes;
    }

    internal class SingletonHolder0752
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.MultStock;
    }

    internal class SingletonHolder0012
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleBillARTotalOverdueControl;
    }

    internal class SingletonHolder009
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ScanQuickQty;
    }

    internal class SingletonHolder015
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DispatchBillAutoAllocate;
    }

    internal class SingletonHolder0152
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.LastNum;
    }

    internal class SingletonHolder016
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BorrowBill;
    }

    internal class SingletonHolder0342
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SqlProcedureVer;
    }

    internal class SingletonHolder0402
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.PhotoWaterMarkOfDispatchBill;
    }

    internal class SingletonHolder048
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.KeyBoardShow;
    }

    internal class SingletonHolder0482
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AutoTrackP;
    }

    internal class SingletonHolder0522
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.GetBTypeETypeID;
    }

    internal class SingletonHolder059
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UseRalmevelBillCode;
    }

    internal class SingletonHolder078
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillExplainAutoGenerate;
    }

    internal class SingletonHolder0812
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillAuditGoAccount;
    }

    internal class SingletonHolder1002
    {
        public static string Invoke(string[] columns) => string.Join(System.Environment.NewLine, columns);
    }

    internal class SingletonHolder104
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AfterBusinessAccountCannotSubmitBill;
    }

    internal class SingletonHolder106
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ZtUnique_Restore;
    }

    internal class SingletonHolder1132
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.GiveBill;
    }

    internal class SingletonHolder122
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.PricePoint;
    }

    internal class SingletonHolder1272
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillRedAccountWriteExplain;
    }

    internal class SingletonHolder1332
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DispatchDeliveryBillWorkMode;
    }

    internal class SingletonHolder1342
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BusinessReportDataSource;
    }

    internal class SingletonHolder135
    {
        public static Initial_SQLTableInstallData Invoke() => new Initial_SQLTableInstallData();
    }

    internal class SingletonHolder136
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.STypeMoveInBill;
    }

    internal class SingletonHolder1472
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.RangeDifference;
    }

    internal class SingletonHolder27
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DistinctMove;
    }

    internal class SingletonHolder28
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.DefaultBillType;
    }

    internal class SingletonHolder57
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SignStayMinute;
    }

    internal class SingletonHolder87
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AddBTypeInfoNeedAudit;
    }

    internal class SingletonHolder95
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UnplannedVisitOutOfControlServiceMiniMinute;
    }
}
