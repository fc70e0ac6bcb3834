namespace Model.JsonClass
{
    public class GetBTypeVisitListRootObject
    {
        public string CusBarCode { get; set; }
        public string CusMarketBarCode { get; set; }
        public string Fenq { get; set; }
        public string Hash { get; set; }
        public string OptrId { get; set; }
        public string Weeks { get; set; }
        public string ZdName { get; set; }
        public string ZhandId { get; set; }
    }
}
