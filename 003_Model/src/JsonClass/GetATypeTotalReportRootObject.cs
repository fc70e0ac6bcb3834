namespace Model.JsonClass
{
    public class GetATypeTotalReportRootObject
    {
        public string Bt { get; set; }
        public DataModel Data { get; set; }
        public string DbName { get; set; }
        public string DishTaste { get; set; }
        public string EditionName { get; set; }
        public string pageindex { get; set; }
        public string Pt { get; set; }

        public class DataModel
        {
            public string Da_Type_Name { get; set; }
            public string DateBegin { get; set; }
            public string DateEnd { get; set; }
            public string QueryDepartment { get; set; }
        }
    }
}
