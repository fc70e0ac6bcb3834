namespace Model.JsonClass
{
    public class GetManufactureBillQueryOfBillHead
    {
        public string BillHeadJson { get; set; }
    }
}
