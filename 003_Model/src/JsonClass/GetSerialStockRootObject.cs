namespace Model.JsonClass
{
    public class GetSerialStockRootObject
    {
        public string BillNumber { get; set; }
        public string CompID { get; set; }
        public string DataType { get; set; }
        public string page { get; set; }
        public string pagesize { get; set; }
    }
}
