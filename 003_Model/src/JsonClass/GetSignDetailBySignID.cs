namespace Model.JsonClass
{
    public class GetSignDetailBySignID
    {
        public string EditionName { get; set; }
        public string SignDate { get; set; }
        public string SignID { get; set; }
        public string StrNo { get; set; }
        public string DbName { get; set; }
    }
}
