namespace Model.JsonClass
{
    public class GetSignDetailBySignID
    {
        public string SignDate { get; set; }
        public string SignID { get; set; }
        public string StrNo { get; set; }
    }
}
