namespace Model.JsonClass
{
    public class BillBodyGetPTypeSerialObject
    {
        public string BaseAcc { get; set; }
        public string BatchNo { get; set; }
        public string BillType { get; set; }
        public string BNum { get; set; }
        public string BodyIDs { get; set; }
        public string cbomInvCode { get; set; }
        public string cInvCode { get; set; }
        public string DbName { get; set; }
        public string DeptType { get; set; }
        public string KeyWord { get; set; }
        public string LotNo { get; set; }
        public string PTypeNo { get; set; }
        public string QIDs { get; set; }
        public string RealName { get; set; }
        public string SalesOrderIDs { get; set; }
        public string SalesOrders { get; set; }
        public string SortType { get; set; }
        public string UserCode { get; set; }
        public string VouchIDS { get; set; }
    }
}
