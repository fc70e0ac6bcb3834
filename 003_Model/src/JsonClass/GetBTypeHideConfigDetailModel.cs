namespace Model.JsonClass
{
    public class GetBTypeHideConfigDetailModel
    {
        public string DbName { get; set; }
    }
}
