namespace Model.JsonClass
{
    public class GetIncomeStatementReport
    {
        public string BeginDate { get; set; }
        public string EditionName { get; set; }
        public string EndDate { get; set; }
        public string ETypeID { get; set; }
        public string LoginID { get; set; }
        public string Marker113 { get; set; }
        public string ShowZero { get; set; }
        public string SubjectType { get; set; }
        public string DbName { get; set; }
        public string ShowType { get; set; }
        public string UserCode { get; set; }
    }
}
