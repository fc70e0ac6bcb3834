namespace Model.JsonClass
{
    public class ERPBillStatus
    {
        public string tablename { get; set; }
        public string billid { get; set; }
        public string billstatus { get; set; }
    }
}
