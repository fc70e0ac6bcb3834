namespace Model.JsonClass
{
    public class BillDataObject
    {
        public string Barcode { get; set; }
        public string billType { get; set; }
        public string BOX { get; set; }
        public string PoDeliveryDetailId { get; set; }
        public string ReceiveCode { get; set; }
        public string userCode { get; set; }
        public string BillNumber { get; set; }
        public string Id { get; set; }
    }
}
