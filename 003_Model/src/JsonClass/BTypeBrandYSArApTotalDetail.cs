namespace Model.JsonClass
{
    public class BTypeBrandYSArApTotalDetail
    {
        public string CorpID { get; set; }
        public string PageIndex { get; set; }
        public string PageSize { get; set; }
        public RegisterModel register { get; set; }
        public string SiteID { get; set; }
        public string tokenID { get; set; }
        public string UnitID { get; set; }
        public string userCode { get; set; }
    }
}
