namespace Model.JsonClass
{
    public class SaleBillBelowMinSalePriceOfPasswordModel
    {
        public string connectionString { get; set; }
        public string DbName { get; set; }
        public string PwdMd5 { get; set; }
    }
}
