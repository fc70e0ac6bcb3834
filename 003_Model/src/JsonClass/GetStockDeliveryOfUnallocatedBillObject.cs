namespace Model.JsonClass
{
    public class GetStockDeliveryOfUnallocatedBillObject
    {
        public string BeginDate { get; set; }
        public string BillCode { get; set; }
        public string CompanyId { get; set; }
        public DataModel data { get; set; }
        public string dbname { get; set; }
        public string EditionName { get; set; }
        public string EID { get; set; }
        public string EmployeeNo { get; set; }
        public string EndDate { get; set; }
        public string Holder142 { get; set; }
        public string IDs { get; set; }
        public string IsPrintCase { get; set; }
        public string PageIndex { get; set; }
        public string PowerCode { get; set; }
        public string SerialProductIDs { get; set; }
        public string SupplierNo { get; set; }
        public string UserID { get; set; }
        public string VisitUser { get; set; }
        public string WarehouseCode { get; set; }

        public class DataModel
        {
            public string beginDate { get; set; }
            public string cusCode { get; set; }
            public string endDate { get; set; }
            public string goodsCode { get; set; }
            public string hideZero { get; set; }
        }
    }
}
