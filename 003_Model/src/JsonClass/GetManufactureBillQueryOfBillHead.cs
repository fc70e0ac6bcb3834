namespace Model.JsonClass
{
    public class GetManufactureBillQueryOfBillHead
    {
        public string EditionName { get; set; }
        public string BillHeadJson { get; set; }
    }
}
