namespace Model.JsonClass
{
    public class GetBTypeHideConfigDetailModel
    {
        public string DbName { get; set; }
        public string SingletonHolder0943 { get; set; }
    }
}
