namespace Model.JsonClass
{
    public class GetCostReportRootObject
    {
        public string Acc { get; set; }
        public CostReportModel CostReport { get; set; }
        public string DBNum { get; set; }
        public string DNO { get; set; }
        public string DNum { get; set; }
        public string EditionName { get; set; }
        public string ID { get; set; }
        public string KeyWord { get; set; }
        public string LoginID { get; set; }
        public int MD1 { get; set; }
        public string MD3 { get; set; }
        public string SqlWhere { get; set; }
        public string UNum { get; set; }
        public string UserName { get; set; }
        public string year { get => YEAR; set => YEAR = value; }
        public string YEAR { get; set; }
        public string MY { get; set; }

        public class CostReportModel
        {
            public string DBName { get; set; }
            public string EntCode { get; set; }
            public string MonthBegin { get; set; }
            public string MonthEnd { get; set; }
            public string RenovationDate { get; set; }
            public string ReportType { get; set; }
        }
    }
}
