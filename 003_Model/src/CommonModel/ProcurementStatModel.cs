namespace Model.CommonModel
{
    public class ProcurementStatModel
    {
        public string _LoginId { get; set; }
        public string beginDate { get; set; }
        public string CurrentPageIndex { get; set; }
        public string eName { get; set; }
        public string endDate { get; set; }
        public string Ent_ID { get; set; }
        public string LtoH { get; set; }
        public string OrderType { get; set; }
        public string ProductCode { get; set; }
        public string ProductTypeId { get; set; }
        public string SelectStr { get; set; }
        public string SupplierNumber { get; set; }
        public string User_Id { get; set; }
        public string whether { get; set; }
    }
}
