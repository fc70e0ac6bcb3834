namespace Model.JsonClass
{
    public class GetGoodsNumberTrackRootObject
    {
        public string CompID { get; set; }
        public string DataType { get; set; }
        public string GoodsID { get; set; }
        public string Number { get; set; }
        public string page { get; set; }
        public string pagesize { get; set; }
        public string Stock { get; set; }
        public string Unit { get; set; }
    }
}
