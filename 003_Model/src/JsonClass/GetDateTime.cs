namespace Model.JsonClass
{
    public class GetDateTime
    {
        public string UserName { get; set; }
    }
}
