namespace Model.JsonClass
{
    public class ZtUniqueRootObject
    {
        public string UserName { get; set; }
        public string Zt { get; set; }
    }
}
