namespace Model.JsonClass
{
    public class ExchangePrizeBillCode
    {
        public string Code { get; set; }
        public string Qty { get; set; }
        public string Remark { get; set; }
    }
}
