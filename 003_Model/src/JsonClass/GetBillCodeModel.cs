namespace Model.JsonClass
{
    public class GetBillCodeModel
    {
        public string tokenID { get; set; }
        public string userCode { get; set; }
    }
}
