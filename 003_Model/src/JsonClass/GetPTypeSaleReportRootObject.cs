namespace Model.JsonClass
{
    public class GetPTypeSaleReportRootObject
    {
        public string BCount { get; set; }
        public DataModel Data { get; set; }
        public string EditionName { get; set; }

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
