namespace Model.JsonClass
{
    public class ServerTime
    {
        public string Datatime { get; set; }
    }
}
