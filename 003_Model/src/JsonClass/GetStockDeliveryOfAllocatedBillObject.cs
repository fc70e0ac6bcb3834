namespace Model.JsonClass
{
    public class GetStockDeliveryOfAllocatedBillObject
    {
        public string BillCode { get; set; }
        public string BillType { get; set; }
        public string categoryDevice { get; set; }
        public string CustomList { get; set; }
        public string DataBaseName { get; set; }
        public string DateEnd { get; set; }
        public string DateStart { get; set; }
        public string DeliveryVehicle { get; set; }
        public string delType { get; set; }
        public string EditionName { get; set; }
        public string EmployeeNo { get; set; }
        public string NimbusHaven { get; set; }
        public string Owner { get; set; }
        public string PageIndex { get; set; }
        public string PowerCode { get; set; }
        public string Salesmen { get; set; }
        public string StockIdentifier { get; set; }
        public string WarehouseCode { get; set; }
        public string WorkOrderCode { get; set; }
    }
}
