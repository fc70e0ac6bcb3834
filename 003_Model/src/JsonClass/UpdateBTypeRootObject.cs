namespace Model.JsonClass
{
    public class UpdateBTypeRootObject
    {
        public string base64 { get; set; }
        public string EditionName { get; set; }
    }
}
