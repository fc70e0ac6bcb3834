namespace Model.JsonClass
{
    public class GetManufactureBillQueryOfBillBody
    {
        public string BillID { get; set; }
        public string EditionName { get; set; }
        public string DbName { get; set; }
    }
}
