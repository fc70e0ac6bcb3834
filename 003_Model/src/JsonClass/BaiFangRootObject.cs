namespace Model.JsonClass
{
    public class BaiFangRootObject
    {
        public string BaiFangEnd { get; set; }
        public string BaiFangStart { get; set; }
        public string QYAndCityStr { get; set; }
        public string ShopNumber { get; set; }
        public string TimeSpan { get; set; }
        public string Token { get; set; }
        public string Week { get; set; }
        public string YearMonth { get; set; }
    }
}
