// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DefaultHolder003
    {
        public static string Invoke(string a, string b) => a + b;
    }

    public class DefaultInstanceHolder05
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AutoUpdate;
    }

    public class DefaultInstanceHolder08
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.LoseBill;
    }

    public class DefaultInstanceHolder09
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.PhotoWaterMarkOfAttence;
    }

    public class DefaultInstanceHolder14
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AddBaseInfoAutoCode;
    }

    public class DefaultInstanceHolder21
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BusinessReportByBillTypes;
    }

    public class DefaultInstanceHolder26
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillTypeDistinguishPriceType;
    }

    public class DefaultInstanceHolder27
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleReportPriceType;
    }

    public class DefaultInstanceHolder30
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SerVer;
    }

    public class DefaultInstanceHolder35
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleBillARTotalLimitControl;
    }

    public class DefaultInstanceHolder36
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.Sale;
    }

    public class DefaultInstanceHolder37
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AgreementPriceBill;
    }

    public class DefaultInstanceHolder39
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.PosRetail;
    }

    public class DefaultInstanceHolder40
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UserPowerSale;
    }

    public class DefaultInstanceHolder42
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BTypeSignOutNotControlDistance;
    }

    public class DefaultInstanceHolder43
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.CheckSameFrist;
    }

    public class DefaultInstanceHolder44
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.OtherInBill;
    }

    public class DefaultInstanceHolder47
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AppReportDisplayBigUnitPrice;
    }

    public class DefaultInstanceHolder50
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ModifyBTypeAudit;
    }

    public class DefaultInstanceHolder51
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleBillNeedOrderBill;
    }

    public class DefaultInstanceHolder53
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SqlProcedureEdition;
    }

    public class DefaultInstanceHolder54
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleBackCheck;
    }

    public class DefaultInstanceHolder55
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BtypePrice;
    }

    public class DefaultInstanceHolder58
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SubmitBillSendMessageToAllUser;
    }

    public class DefaultInstanceHolder60
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AutoTrackA;
    }

    public class DefaultInstanceHolder62
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UserEditionType;
    }

    public class DefaultInstanceHolder64
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.CombinationSaleOrder;
    }

    public class DefaultInstanceHolder65
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ReceiptPattern;
    }
}

namespace WELRENIX
{
    public class DataBaseAccess
    {
        public static string InitialScript(WELRENIX.Initial_SQLTableInstallData installData) => string.Empty;
    }
}
