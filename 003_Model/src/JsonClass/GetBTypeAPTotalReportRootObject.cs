namespace Model.JsonClass
{
    public class GetBTypeAPTotalReportRootObject
    {
        public string Bdat { get; set; }
        public string BearType { get; set; }
        public string Bt { get; set; }
        public string CusCode { get; set; }
        public string CusState { get; set; }
        public DataModel Data { get; set; }
        public string DateType { get; set; }
        public string DbName { get; set; }
        public string DeptId { get; set; }
        public string ExpectedValue { get; set; }
        public string Holder030 { get; set; }
        public string Holder047 { get; set; }
        public string Kufangbm { get; set; }
        public string loginInfo { get; set; }
        public string Marker044 { get; set; }
        public string pageNumber { get; set; }
        public string ProtectedHolder063 { get; set; }
        public string Pt { get; set; }
        public string SalesCode { get; set; }
        public string StartTime { get; set; }
        public string States { get; set; }
        public string Statess { get; set; }
        public string TergetDatetime { get; set; }
        public string TopType { get; set; }
        public string userId { get; set; }
        public string WhereSql { get; set; }

        public class DataModel
        {
            public string DateBegin { get; set; }
            public string DateEnd { get; set; }
            public string QueryDepartment { get; set; }
        }
    }
}
