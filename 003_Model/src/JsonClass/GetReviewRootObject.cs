namespace Model.JsonClass
{
    public class GetReviewRootObject
    {
        public string DbName { get; set; }
        public string flag { get; set; }
        public string userId { get => UserID; set => UserID = value; }
        public string UserID { get; set; }
    }
}
