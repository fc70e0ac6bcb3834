namespace Model.JsonClass
{
    public class GetStockReportRootObject
    {
        public string Condition { get; set; }
        public string CTMType { get; set; }
        public int CYid { get; set; }
        public string DateTimeValue { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string InterfaceName { get; set; }
        public string LoginID { get; set; }
        public string PageNumber { get; set; }
        public string ParID { get; set; }
        public string Pguid { get; set; }
        public string PIntDValue { get; set; }
        public string PTid { get; set; }
        public string QueryType { get; set; }
        public string ToPosid { get; set; }
        public string Type { get; set; }
        public int UserId { get; set; }
        public string WIidN { get; set; }
    }
}
