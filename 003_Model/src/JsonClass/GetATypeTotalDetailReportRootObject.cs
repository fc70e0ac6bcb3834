namespace Model.JsonClass
{
    public class GetATypeTotalDetailReportRootObject
    {
        public string Bt { get; set; }
        public string BusinessDate { get; set; }
        public string ClientName { get; set; }
        public DataModel Data { get; set; }
        public string Database { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string EndTime { get; set; }
        public string ENumber { get; set; }
        public string ExpectedValue { get; set; }
        public string KeyCode { get; set; }
        public string pageindex { get; set; }
        public int ReportType { get; set; }
        public string StartTime { get; set; }
        public string TergetDatetime { get; set; }

        public class DataModel
        {
            public string Da_Type_Name { get; set; }
            public string DateBegin { get; set; }
            public string DateEnd { get; set; }
            public string QueryDepartment { get; set; }
        }
    }
}
