namespace Model.JsonClass
{
    public class GetSaleDetailReportRootObject
    {
        public string BillName { get; set; }
        public int COUNTTYPE { get; set; }
        public DataModel Data { get; set; }
        public string EndDate { get; set; }
        public string JobNo { get; set; }
        public string Key { get; set; }
        public string KeyCode { get; set; }
        public string KNum { get; set; }
        public string LoginID { get; set; }
        public string SaleNo { get; set; }
        public string Selection { get; set; }
        public string SNum { get; set; }
        public string StartDate { get; set; }
        public string UScan03 { get; set; }
        public string UScan04 { get; set; }
        public string UScan05 { get; set; }
        public string Uscan99name { get; set; }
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
