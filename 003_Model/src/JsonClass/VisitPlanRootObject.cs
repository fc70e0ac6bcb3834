namespace Model.JsonClass
{
    public class VisitPlanRootObject
    {
        public string DiqName { get; set; }
        public string DiQu { get; set; }
        public string EmName { get; set; }
        public string EmpCode { get; set; }
        public string ShopName { get; set; }
        public string ShopNumber { get; set; }
        public string ShopType { get; set; }
        public string TimeSpan { get; set; }
        public string Token { get; set; }
        public string VisitMethod { get; set; }
        public string ZhuBanEmpCode { get; set; }
    }
}
