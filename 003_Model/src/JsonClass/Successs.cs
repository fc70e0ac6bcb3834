namespace Model.JsonClass
{
    public class Successs
    {
        public string Error { get; set; }
    }
}
