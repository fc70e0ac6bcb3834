using BLL.Interface;

namespace EVTAVIA
{
    /// <summary>
    /// Where the mobile service gets its business objects from.
    /// </summary>
    public class BelraTorSpring
    {
        public static Belrator_BillSubmitOfInventoryControlBLL GetBelrator_BillSubmitOfInventoryControlBLL() { return new Belrator_BillSubmitOfInventoryControlBLL(); }
        public static Belrator_EmBaiCusPlann GetBelrator_EmBaiCusPlann() { return new Belrator_EmBaiCusPlann(); }
        public static Belrator_FunctionHelpDescriptionBLL GetBelrator_FunctionHelpDescriptionBLL() { return new Belrator_FunctionHelpDescriptionBLL(); }
        public static Belrator_UserSignData GetBelrator_UserSignData() { return new Belrator_UserSignData(); }
        public static GetBusinessInReport GetBusinessInReport() { return new GetBusinessInReport(); }
        public static Daily GetDaily() { return new Daily(); }
        public static GetDaySaleList GetDaySaleList() { return new GetDaySaleList(); }
        public static DownLoadGoodsStocksDBBLL GetDownLoadGoodsStocksDBBLL() { return new DownLoadGoodsStocksDBBLL(); }
        public static GetStockReport GetStockReport() { return new GetStockReport(); }
        public static SubmitBill GetSubmitBill() { return new SubmitBill(); }
        public static UploadImage GetUploadImage() { return new UploadImage(); }
        public static GetUserPlatformReportFieldDataBLL GetUserPlatformReportFieldDataBLL() { return new GetUserPlatformReportFieldDataBLL(); }
        public static GetVipCard GetVipCard() { return new GetVipCard(); }
    }

    public class FObject
    {
        public static T CreateInterfaceObject<T>() where T : new()
        {
            return new T();
        }
    }

    public class Extensions
    {
        public static T IGetService<T>() where T : new()
        {
            return new T();
        }
    }
}

namespace BLL.Factory
{
    public class BllFactory
    {
        public static Belrator_UserKaoQin IBelrator_UserKaoQinInstance() { return new Belrator_UserKaoQin(); }
        public static GetCostReport IGetCostReportIntance() { return new GetCostReport(); }
        public static GetSaleInfo IGetSaleInfoIntance() { return new GetSaleInfo(); }
        public static InsertPtype IInsertPtypeInstance() { return new InsertPtype(); }
        public static LoginIF ILoginIFIntance() { return new LoginIF(); }
        public static MyCustomerNetworkBLL IMyCustomerNetworkextance() { return new MyCustomerNetworkBLL(); }
        public static Pigeon IPigeonIntance() { return new Pigeon(); }
        public static GetBusinessBillReport CreateGetBusinessBillReport() { return new GetBusinessBillReport(); }
        public static GetBusinessInReport CreateGetBusinessInReport() { return new GetBusinessInReport(); }
        public static GetEmpSaleCollectionReport CreateGetEmpSaleCollectionReport() { return new GetEmpSaleCollectionReport(); }
        public static GetPtypeInfoBLL CreateGetPtypeInfoBLL() { return new GetPtypeInfoBLL(); }
        public static GraspBillRedAccount CreateGraspBillRedAccount() { return new GraspBillRedAccount(); }
        public static MoneyBill CreateMoneyBillBLL() { return new MoneyBill(); }
        public static SubmitBill CreateSubmitBillBLL() { return new SubmitBill(); }
        public static WeChatBaseBll CreateWeChatBaseBll() { return new WeChatBaseBll(); }
    }
}

namespace BLLFactory
{
    public class Factory
    {
        public static GetPtypeInfoBLL GetPtypeInfoBLL() { return new GetPtypeInfoBLL(); }
        public static SubmitBill GetSubmitBill() { return new SubmitBill(); }
        public static UpdateRalmevelDatabase GetUpdateWltDatabase() { return new UpdateRalmevelDatabase(); }
        public static UploadImageData GetUploadImageData() { return new UploadImageData(); }
    }

    public class BLLFactory<T> where T : new()
    {
        public static T GetFactory()
        {
            return new T();
        }
    }
}

namespace EVTAVIA
{
    /// <summary>
    /// The business objects of the boss dashboard methods.
    /// </summary>
    public class WlthttpUtil
    {
        public Belrator_StatsBoardReport GetBelrator_StatsBoardReport() { return new Belrator_StatsBoardReport(); }
        public GetStockReport GetGetStockReport() { return new GetStockReport(); }
        public UpdateRalmevelDatabase GetUpdateWltDatabase() { return new UpdateRalmevelDatabase(); }
        public GetBusinessInReport GetGetBusinessInReport() { return new GetBusinessInReport(); }
        public Belrator_BTypeNoteBLL GetBelrator_BTypeNoteBLL() { return new Belrator_BTypeNoteBLL(); }
    }

    public partial class AndroidWebSevice
    {
        private WlthttpUtil GetWlthttpUtilInstance()
        {
            return new WlthttpUtil();
        }
    }
}
