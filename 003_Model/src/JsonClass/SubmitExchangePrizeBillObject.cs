namespace Model.JsonClass
{
    public class SubmitExchangePrizeBillObject
    {
        public string BrchNo { get; set; }
        public string EditionName { get; set; }
        public string LoginID { get; set; }
        public string RegBill { get; set; }
        public string state { get; set; }
        public string UserID { get; set; }
        public System.Collections.Generic.List<ExchangePrizeBillCode> Codes { get; set; }
        public string DbName { get; set; }
        public ExchangePrizeBill Bill { get; set; }
    }

    public class ExchangePrizeBillCode
    {
        public string Code { get; set; }
        public string Qty { get; set; }
        public string Remark { get; set; }
        public string SingletonHolder1164 { get; set; }
        public string SingletonHolder99 { get; set; }
        public string SingletonHolder0175 { get; set; }
    }
}
