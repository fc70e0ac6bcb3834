namespace Model.JsonClass
{
    public class BTypeBrandYSArApTotalDetail
    {
        public string BType { get; set; }
        public string CorpID { get; set; }
        public string EditionName { get; set; }
        public string OrderBy { get; set; }
        public string OverdueFlag { get; set; }
        public string PageIndex { get; set; }
        public string PageSize { get; set; }
        public string ProtectedHolder045 { get; set; }
        public string SiteID { get; set; }
        public string tokenID { get; set; }
        public string UnitID { get; set; }
        public string userCode { get; set; }
        public string VoucherType { get; set; }
        public RegisterModel register { get; set; }
    }
}
