namespace Model.JsonClass
{
    public class GetXNStockReportRootObject
    {
        public string Base { get; set; }
        public string Brand { get; set; }
        public string ClassifyType { get; set; }
        public string CTMType { get; set; }
        public string CYid { get; set; }
        public string DateTimeValue { get; set; }
        public string MaterialFactory { get; set; }
        public string MaterialGroup { get; set; }
        public string Pguid { get; set; }
        public string PTid { get; set; }
        public string Sample { get; set; }
        public string Unit { get; set; }
        public int UserId { get; set; }
    }
}
