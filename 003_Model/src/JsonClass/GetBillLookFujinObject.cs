namespace Model.JsonClass
{
    public class GetBillLookFujinObject
    {
        public string _LoginId { get; set; }
        public string BillNumber { get; set; }
        public string Ent_ID { get; set; }
        public string User_Id { get; set; }
    }
}
