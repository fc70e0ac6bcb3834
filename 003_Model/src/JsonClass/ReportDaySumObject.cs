namespace Model.JsonClass
{
    public class ReportDaySumObject
    {
        public string AA { get; set; }
        public string EN { get; set; }
        public string MK { get; set; }
        public string ST { get; set; }
        public string UID { get; set; }
    }
}
