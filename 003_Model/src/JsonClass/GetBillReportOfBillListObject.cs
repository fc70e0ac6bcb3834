namespace Model.JsonClass
{
    public class GetBillReportOfBillListObject
    {
        public string ClientCode { get; set; }
        public string DriverCode { get; set; }
        public string PageIndex { get; set; }
        public string ProCode { get; set; }
        public string VehicleCode { get; set; }
    }
}
