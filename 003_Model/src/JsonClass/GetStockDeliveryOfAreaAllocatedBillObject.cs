namespace Model.JsonClass
{
    public class GetStockDeliveryOfAreaAllocatedBillObject
    {
        public string BillCode { get; set; }
        public string BranchID { get; set; }
        public string DBName { get; set; }
        public string DeliveryBillCode { get; set; }
        public string EditionName { get; set; }
        public string EmployeeNo { get; set; }
        public string Holder100 { get; set; }
        public string KeyWords { get; set; }
        public string OwnerComName { get; set; }
        public string PowerCode { get; set; }
        public string ProductBarCode { get; set; }
        public string ShiftInDriverId { get; set; }
        public string ShiftInId { get; set; }
        public string ShiftOutDriverId { get; set; }
        public string ShiftOutId { get; set; }
        public string State { get; set; }
        public string type { get; set; }
        public string WarehouseCode { get; set; }
        public string WareHouseId { get; set; }
    }
}
