namespace Model.JsonClass
{
    public class GraspBillRedAccountModel
    {
        public string BillDate { get; set; }
        public string BillName { get; set; }
        public string BillNumber { get; set; }
        public string EditionName { get; set; }
        public string EnterpriseCode { get; set; }
        public string LoginID { get; set; }
        public string PtypeSource { get; set; }
        public string TransactionNumber { get; set; }
    }
}
