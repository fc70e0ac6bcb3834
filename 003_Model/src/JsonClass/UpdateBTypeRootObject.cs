namespace Model.JsonClass
{
    public class UpdateBTypeRootObject
    {
        public string base64 { get; set; }
    }
}
