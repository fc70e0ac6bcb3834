namespace Model.JsonClass
{
    public class GetDifDloadInfoByBTypeObject
    {
        public string BillNumberID { get; set; }
        public string Phone { get; set; }
        public string Verifycode { get; set; }
    }
}
