namespace Model.JsonClass
{
    public class PBSGetObject
    {
        public string Barcode { get; set; }
        public string Bid { get; set; }
        public string BigType { get; set; }
        public string Brand { get; set; }
        public string CompanyId { get; set; }
        public string Contact { get; set; }
        public string Flag { get; set; }
        public string IfDefault { get; set; }
        public string IsStop { get; set; }
        public string Level { get; set; }
        public string Linkman { get; set; }
        public string PageIndex { get; set; }
        public string PageSize { get; set; }
        public string Pid { get; set; }
        public string TypeKind { get; set; }
        public string UserKey { get; set; }
        public string UserName { get; set; }
        public string WarehouseId { get; set; }
        public string EditionName { get; set; }
        public string CountNub { get; set; }
    }
}
