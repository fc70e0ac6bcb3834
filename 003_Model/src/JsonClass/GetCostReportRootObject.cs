namespace Model.JsonClass
{
    public class GetCostReportRootObject
    {
        public string Acc { get; set; }
        public CostReportModel CostReport { get; set; }
        public string DBNum { get; set; }
        public string DNO { get; set; }
        public string DNum { get; set; }
        public string ID { get; set; }
        public string MD1 { get; set; }
        public string MD3 { get; set; }
        public string UNum { get; set; }
        public string UserName { get; set; }
        public string year { get; set; }
        public string YEAR { get; set; }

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
