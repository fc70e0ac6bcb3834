namespace Model.JsonClass
{
    public class GetPriceTrackOnLineRootObject
    {
        public string EndDate { get; set; }
        public string SpCode { get; set; }
        public string StartDate { get; set; }
        public string UserName { get; set; }
        public string WhCode { get; set; }
        public string Zt { get; set; }
    }
}
