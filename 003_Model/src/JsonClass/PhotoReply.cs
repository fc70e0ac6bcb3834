namespace Model.JsonClass
{
    public class PhotoReply
    {
        public string BillIdValue { get; set; }
        public string ImageId { get; set; }
        public string IntoBillType { get; set; }
        public string IntoBillTypeLevel { get; set; }
        public string ReplyTreis { get; set; }
        public string Reply_Text { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
    }
}
