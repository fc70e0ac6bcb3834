namespace Model.JsonClass
{
    public class SubmitAuditMoneyBillModel
    {
        public string DBName { get; set; }
        public string EditionName { get; set; }
        public string Id { get; set; }
        public string MyId { get; set; }
        public string sHandleStatus { get; set; }
    }
}
