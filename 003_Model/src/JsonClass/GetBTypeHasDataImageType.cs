namespace Model.JsonClass
{
    public class GetBTypeHasDataImageType
    {
        public string BTypeID { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
    }
}
