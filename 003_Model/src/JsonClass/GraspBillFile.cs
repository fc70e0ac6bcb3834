namespace Model.JsonClass
{
    public class GraspBillFile
    {
        public string ImageId { get; set; }
        public string IntoBillType { get; set; }
        public string IntoBillTypeLevel { get; set; }
        public string KeyId { get; set; }
        public string TableName { get; set; }
        public string UploadImageType { get; set; }
        public string UserId { get; set; }
    }
}
