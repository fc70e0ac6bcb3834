namespace Model.JsonClass
{
    public class BTypeBrandYSArApSumTotal
    {
        public string BNum { get; set; }
        public string Brand { get; set; }
        public string BType { get; set; }
        public string BTypeBrand { get; set; }
        public string CorpID { get; set; }
        public string DateMonth { get; set; }
        public string EditionName { get; set; }
        public string Font { get; set; }
        public string FontDate { get; set; }
        public string GridMergeStatus { get; set; }
        public string Month { get; set; }
        public string Overdue { get; set; }
        public string OverdueFlag { get; set; }
        public string PageIndex { get; set; }
        public string PageSize { get; set; }
        public string QueryType { get; set; }
        public string RowNum { get; set; }
        public string SiteID { get; set; }
        public string StatWay { get; set; }
        public string tokenID { get; set; }
        public string UnitID { get; set; }
        public string userCode { get => UserCode; set => UserCode = value; }
        public string UserCode { get; set; }
        public string VoucherType { get; set; }
        public RegisterModel register { get; set; }
    }
}
