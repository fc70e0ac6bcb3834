namespace Model.JsonClass
{
    public class JsonStatusCode
    {
        public const string Succeed = "0";
    }
}
