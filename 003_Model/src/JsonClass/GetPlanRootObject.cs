namespace Model.JsonClass
{
    public class GetPlanRootObject
    {
        public string PageIndex { get; set; }
        public string PageNumber { get; set; }
        public string PassWord { get; set; }
        public string PlanTime { get; set; }
        public string UserID { get; set; }
    }
}
