namespace Model.JsonClass
{
    public class GetProductionBillDetailObject
    {
        public string _LoginId { get; set; }
        public string Ent_ID { get; set; }
        public string ReceiptNumber { get; set; }
        public string UserId { get; set; }
        public string whether { get; set; }
    }
}
