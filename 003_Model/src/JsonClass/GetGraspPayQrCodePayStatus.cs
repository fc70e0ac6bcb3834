namespace Model.JsonClass
{
    public class GetGraspPayQrCodePayStatus
    {
        public string AppId { get; set; }
        public string ClientSN { get; set; }
        public string IMEI { get; set; }
        public string UserId { get; set; }
    }
}
