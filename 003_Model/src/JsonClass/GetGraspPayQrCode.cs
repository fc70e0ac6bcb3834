namespace Model.JsonClass
{
    public class GetGraspPayQrCode
    {
        public string AppId { get; set; }
        public string AppIP { get; set; }
        public string AppKey { get; set; }
        public string AppName { get; set; }
        public string CardNo { get; set; }
        public string ClientSN { get; set; }
        public string IMEI { get; set; }
        public string ItemId { get; set; }
        public string ItemName { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string MbUserId { get; set; }
        public string Money { get; set; }
        public string UserId { get; set; }
    }
}
