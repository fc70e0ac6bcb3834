namespace Model.JsonClass
{
    public class GetEmployeeSaleReportRootObject
    {
        public DataModel Data { get; set; }
        public string EmpCount { get; set; }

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
