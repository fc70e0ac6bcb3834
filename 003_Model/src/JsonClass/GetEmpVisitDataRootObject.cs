namespace Model.JsonClass
{
    public class GetEmpVisitDataRootObject
    {
        public string BaiFangEnd { get; set; }
        public string BaiFangStart { get; set; }
        public string ConditionStr { get; set; }
        public string EmpCode { get; set; }
        public string EmpJiInName { get; set; }
        public string NowPage { get; set; }
        public string QYAndCityStr { get; set; }
        public string RowsOfPage { get; set; }
        public string TimeSpan { get; set; }
        public string Token { get; set; }
        public string VisitMethod { get; set; }
    }
}
