namespace Model.JsonClass
{
    public class AddDailyRootObject
    {
        public string CompID { get; set; }
        public string ContactIDs { get; set; }
        public string Content { get; set; }
        public string DailyDate { get; set; }
        public string Destination { get; set; }
        public string EID { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string Photo { get; set; }
        public string Type { get; set; }
        public string WorkStatus { get; set; }
    }
}
