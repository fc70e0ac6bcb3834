namespace Model.JsonClass
{
    public class BTypeARAPTotalBalance
    {
        public string AA { get; set; }
        public string BK { get; set; }
        public string EN { get; set; }
        public string ST { get; set; }
        public string UID { get; set; }
    }
}
