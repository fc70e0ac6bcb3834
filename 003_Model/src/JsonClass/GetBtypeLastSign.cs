namespace Model.JsonClass
{
    public class GetBtypeLastSign
    {
        public string BTypeType { get; set; }
        public string BTypeValue { get; set; }
        public string SignType { get; set; }
        public string UserName { get; set; }
        public string Zt { get; set; }
    }
}
