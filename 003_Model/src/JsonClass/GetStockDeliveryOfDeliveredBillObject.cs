namespace Model.JsonClass
{
    public class GetStockDeliveryOfDeliveredBillObject
    {
        public string BillCode { get; set; }
        public string CustomList { get; set; }
        public string DataBaseName { get; set; }
        public string DateEnd { get; set; }
        public string DateStart { get; set; }
        public string DeliveryVehicle { get; set; }
        public string EditionName { get; set; }
        public string EmployeeNo { get; set; }
        public int FlagCount { get; set; }
        public string LineCode { get; set; }
        public string ModeName { get; set; }
        public string OutWhId { get; set; }
        public string Owner { get; set; }
        public string PageIndex { get; set; }
        public string PowerCode { get; set; }
        public string Salesmen { get; set; }
        public string StockIdentifier { get; set; }
        public string WorkCenterCode { get; set; }
        public string WorkOrderCode { get; set; }
        public string WorkshopCode { get; set; }
        public string WorkStationCode { get; set; }
    }
}
