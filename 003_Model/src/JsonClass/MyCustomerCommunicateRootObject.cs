namespace Model.JsonClass
{
    public class MyCustomerCommunicateRootObject
    {
        public string CommunityAttitude { get; set; }
        public string CommunityContent { get; set; }
        public string CommunityEffect { get; set; }
        public string CommunityPerson { get; set; }
        public string CommunityType { get; set; }
        public string Meid { get; set; }
        public string NextEmBaiTime { get; set; }
        public string ShopTypeCode { get; set; }
        public string StartTimeStr { get; set; }
        public string TimeSpan { get; set; }
        public string ToKeynStr { get; set; }
    }
}
