namespace Model.JsonClass
{
    public class GetInventoryWarnReportObject
    {
        public string AscOrDesc { get; set; }
        public string CommunityGUID { get; set; }
        public string EditionName { get; set; }
        public string ItemIfDefect { get; set; }
        public string ItemIfSample { get; set; }
        public string LoginEmp { get; set; }
        public string MapleQuarry { get; set; }
        public string OrgCode { get; set; }
        public string PageNumber { get; set; }
        public string PhoneUserGUID { get; set; }
        public string PlanCode { get; set; }
        public string PolymericAll { get; set; }
        public string ReqDBName { get; set; }
        public string ReqListType { get; set; }
        public string ReqUserID { get; set; }
        public string SortType { get; set; }
        public string SourceFilter { get; set; }
        public string Token133 { get; set; }
        public string Type { get; set; }
    }
}
