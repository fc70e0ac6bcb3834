namespace Model.JsonClass
{
    public class PhotoReplyList
    {
        public string ImageId { get; set; }
        public string PageIndex { get; set; }
        public string PageSize { get; set; }
    }
}
