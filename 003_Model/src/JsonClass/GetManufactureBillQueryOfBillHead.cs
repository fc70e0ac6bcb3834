namespace Model.JsonClass
{
    public class GetManufactureBillQueryOfBillHead
    {
        public string BillHeadJson { get; set; }
        public string EditionName { get; set; }
        public string DbName { get; set; }
    }
}
