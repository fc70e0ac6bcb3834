namespace Model.JsonClass
{
    public class GetBaiduSignRootObject
    {
        public string BTypeType { get; set; }
        public string pageCust { get; set; }
        public string Top { get; set; }
        public string UserName { get; set; }
        public string Zt { get; set; }
    }
}
