namespace Model.JsonClass
{
    public class GetProductionBillListObject
    {
        public string audit { get; set; }
        public string audit2 { get; set; }
        public string beginDate { get; set; }
        public string BillStatus { get; set; }
        public string distributionCenterId { get; set; }
        public string endDate { get; set; }
        public string Ent_ID { get; set; }
        public string Executive { get; set; }
        public string LtoH { get; set; }
        public string NetId { get; set; }
        public string PageType { get; set; }
        public string Preparedby { get; set; }
        public string ReceiptNumber { get; set; }
        public string whether { get; set; }
    }
}
