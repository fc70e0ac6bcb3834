namespace Model.JsonClass
{
    public class GetReviewRootObject
    {
        public string DbName { get; set; }
        public string flag { get; set; }
        public string userId { get; set; }
        public string UserID { get; set; }
    }
}
