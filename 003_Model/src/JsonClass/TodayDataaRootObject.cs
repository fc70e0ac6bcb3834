namespace Model.JsonClass
{
    public class TodayDataaRootObject
    {
        public string Action { get; set; }
        public string BillID { get; set; }
        public string EditionName { get; set; }
        public string FirstKey { get; set; }
        public string ShopID { get; set; }
        public string top { get; set; }
        public string Up { get; set; }
        public string UserID { get; set; }
        public string WFB001 { get; set; }
        public string WFB013 { get; set; }
        public string DbName { get; set; }
    }
}
