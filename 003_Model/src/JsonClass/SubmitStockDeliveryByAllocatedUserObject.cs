using System.Collections.Generic;
namespace Model.JsonClass
{
    public class SubmitStockDeliveryByAllocatedUserObject
    {
        public string AreaId { get; set; }
        public List<BillDataObject> BillData { get; set; }
        public List<BillDataObject> BillDataObject { get; set; }
        public List<BillDataObject> BillList { get; set; }
        public string BuId { get; set; }
        public string CheckFlag { get; set; }
        public string ChildFrame { get; set; }
        public string ConnectionString { get; set; }
        public string DatabaseName { get; set; }
        public string DbName { get; set; }
        public string DeviceCode { get; set; }
        public string EditionName { get; set; }
        public string IsForceSubmit { get; set; }
        public string LoanDate { get; set; }
        public string LocalMachineCode { get; set; }
        public string OwnerId { get; set; }
        public string OwnerUserId { get; set; }
        public string PDAState { get; set; }
        public string Phone { get; set; }
        public string PurchaseType { get; set; }
        public string SalesmanId { get; set; }
        public string State { get; set; }
        public string StockCode { get; set; }
        public string UserCode { get; set; }
        public string UserId { get; set; }
        public string WareHouse { get; set; }
        public string WorkType { get; set; }
    }
}
