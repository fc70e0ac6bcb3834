namespace Model.JsonClass
{
    public class GetManufactureBillQueryOfBillList
    {
        public string DBId { get; set; }
        public string EditionName { get; set; }
        public string HandleType { get; set; }
        public string operID { get; set; }
        public string SProjectID { get; set; }
        public string TranType { get; set; }
        public string WorkDate { get; set; }
    }
}
