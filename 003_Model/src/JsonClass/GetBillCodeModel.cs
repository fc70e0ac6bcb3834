namespace Model.JsonClass
{
    public class GetBillCodeModel
    {
        public string BillDate { get; set; }
        public string BillType { get; set; }
        public string EditionName { get; set; }
        public string ProtectedHolder004 { get; set; }
        public string tokenID { get; set; }
        public string userCode { get; set; }
    }
}
