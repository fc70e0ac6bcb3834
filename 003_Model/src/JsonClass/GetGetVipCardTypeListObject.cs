namespace Model.JsonClass
{
    public class GetGetVipCardTypeListObject
    {
        public string EditionName { get; set; }
        public string DbName { get; set; }
    }
}
