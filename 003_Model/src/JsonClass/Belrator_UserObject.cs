namespace Model.JsonClass
{
    public class Belrator_UserObject
    {
        public string OpenId { get; set; }
        public string PageIndex { get; set; }
        public string PageSize { get; set; }
        public string UserName { get; set; }
    }
}
