namespace Model
{
    public class Plan
    {
        public string BillID { get; set; }
        public string CompID { get; set; }
        public string ContactIDs { get; set; }
        public string ContactTel { get; set; }
        public string Destination { get; set; }
        public string Details { get; set; }
        public string EID { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string PlanDate { get; set; }
        public string PlanType { get; set; }
        public string Title { get; set; }
    }
}
