namespace Model.JsonClass
{
    public class SubmitGraspPayScan
    {
        public string AppId { get; set; }
        public string AuthCode { get; set; }
        public string ClientSN { get; set; }
        public string subject { get; set; }
        public string total_fee { get; set; }
        public string UserId { get; set; }
    }
}
