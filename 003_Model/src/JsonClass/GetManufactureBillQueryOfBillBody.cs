namespace Model.JsonClass
{
    public class GetManufactureBillQueryOfBillBody
    {
        public string BillID { get; set; }
        public string EditionName { get; set; }
    }
}
