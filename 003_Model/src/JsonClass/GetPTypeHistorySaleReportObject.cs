namespace Model.JsonClass
{
    public class GetPTypeHistorySaleReportObject
    {
        public string BeginTime { get; set; }
        public string ClientName { get; set; }
        public DataModel Data { get; set; }
        public string DbNameSub { get; set; }
        public string EditionName { get; set; }
        public string EName { get; set; }
        public string EndTime { get; set; }
        public string ENumber { get; set; }
        public string InType { get; set; }
        public string isCc { get; set; }
        public string isSd { get; set; }
        public string isSF { get; set; }
        public string KeyCode { get; set; }
        public string LoginID { get; set; }
        public string PValue { get; set; }
        public string RType { get; set; }
        public string SaleNo { get; set; }
        public string TransactionType { get; set; }
        public string UserID { get; set; }
        public string DbName { get; set; }

        public class DataModel
        {
            public string DateBegin { get; set; }
            public string DateEnd { get; set; }
            public string DepartmentName { get; set; }
            public string EmployeeName { get; set; }
            public string QueryInput { get; set; }
        }
    }
}
