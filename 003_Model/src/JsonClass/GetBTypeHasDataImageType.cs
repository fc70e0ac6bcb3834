namespace Model.JsonClass
{
    public class GetBTypeHasDataImageType
    {
        public string DbName { get; set; }
    }
}
