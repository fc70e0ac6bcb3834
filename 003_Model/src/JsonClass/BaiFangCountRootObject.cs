namespace Model.JsonClass
{
    public class BaiFangCountRootObject
    {
        public DataModel Data { get; set; }
        public string Key { get; set; }

        public class DataModel
        {
            public string DateBegin { get; set; }
            public string DateEnd { get; set; }
            public string DepartmentName { get; set; }
            public string EmployeeName { get; set; }
        }
    }
}
