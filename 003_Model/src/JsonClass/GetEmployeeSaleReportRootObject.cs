namespace Model.JsonClass
{
    public class GetEmployeeSaleReportRootObject
    {
        public DataModel Data { get; set; }
        public string EditionName { get; set; }
        public string EmpCount { get; set; }
        public int Holder097 { get; set; }
        public string KTypeID { get; set; }
        public string LoginID { get; set; }
        public string OrderType { get; set; }
        public string ProtectedHolder032 { get; set; }
        public string ReportFieldReader { get; set; }
        public string StatWay { get; set; }
        public string TopNum { get; set; }
        public string DbName { get; set; }
        public string StockID { get; set; }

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
