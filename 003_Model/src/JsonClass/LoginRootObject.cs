namespace Model.JsonClass
{
    public class LoginRootObject
    {
        public string PassWord { get; set; }
        public string UserName { get; set; }
        public string Vod { get; set; }
    }
}
