namespace Model.JsonClass
{
    public class SaleBillBelowMinSalePriceOfPasswordModel
    {
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string PwdMd5 { get; set; }
    }
}
