namespace Model.JsonClass
{
    public class GetDispatchBillListModel
    {
        public string AgentID { get; set; }
        public string BillId { get; set; }
        public string BillNo { get; set; }
        public string ClientCode { get; set; }
        public string DriverCode { get; set; }
        public string LoginID { get; set; }
        public string MyOrder { get; set; }
        public string PageIndex { get; set; }
        public string PKID { get; set; }
        public string ProCode { get; set; }
        public string State { get; set; }
        public string UserCode { get; set; }
    }
}
