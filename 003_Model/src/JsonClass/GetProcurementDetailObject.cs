namespace Model.JsonClass
{
    public class GetProcurementDetailObject
    {
        public string _LoginId { get; set; }
        public string Account { get; set; }
        public string beginDate { get; set; }
        public string BTypeID { get; set; }
        public string CargoFilter { get; set; }
        public object CurPrice { get; set; }
        public string CurrentPageIndex { get; set; }
        public string Datetype { get; set; }
        public string DBName { get; set; }
        public string EditionName { get; set; }
        public string eName { get; set; }
        public string endDate { get; set; }
        public string EndTime { get; set; }
        public string Ent_ID { get; set; }
        public int FoldLevel { get; set; }
        public string KeyWords { get; set; }
        public string LtoH { get; set; }
        public string Marker016 { get; set; }
        public string OrderBy { get; set; }
        public string OrderCode { get; set; }
        public string OrderType { get; set; }
        public string PageIndex { get; set; }
        public object PageSize { get; set; }
        public string pagesize { get; set; }
        public string PriceDecimal { get; set; }
        public int PriceType { get; set; }
        public string ProductCode { get; set; }
        public string ProductTypeId { get; set; }
        public string ProtectedHolder113 { get; set; }
        public string PTypeID { get; set; }
        public int QueryOutFlag { get; set; }
        public string SearchType { get; set; }
        public string SelectStr { get; set; }
        public string StartTime { get; set; }
        public string State { get; set; }
        public string StatWay { get; set; }
        public string STypeID { get; set; }
        public string SupplierNumber { get; set; }
        public string Token111 { get; set; }
        public string User_Id { get; set; }
        public string UserNo { get; set; }
    }
}
