namespace Model.JsonClass
{
    public class VisitPlan
    {
        public string CustomID { get; set; }
        public string PersonId { get; set; }
        public string VersionID { get; set; }
    }
}
