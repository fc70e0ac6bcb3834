namespace Model.JsonClass
{
    public class TodayDataaRootObject
    {
        public string BillID { get; set; }
        public string ShopID { get; set; }
        public string top { get; set; }
        public string WFB001 { get; set; }
        public string WFB013 { get; set; }
    }
}
