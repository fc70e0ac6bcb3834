namespace Model.JsonClass
{
    public class ExchangePrizeBill
    {
        public string BillCode { get; set; }
        public string BillDate { get; set; }
        public string BillNumber { get; set; }
        public string ETypeID { get; set; }
        public string PebbleLodge { get; set; }
        public string Remark { get; set; }
        public string Token036 { get; set; }
        public string UserID { get; set; }
        public string SingletonHolder1113 { get; set; }
        public string SingletonHolder1047 { get; set; }
        public string SingletonHolder492 { get; set; }
        public string SingletonHolder0316 { get; set; }
    }
}
