namespace Model.JsonClass
{
    public class GetBillReportOfBillBodyObject
    {
        public string DbName { get; set; }
        public string ProCode { get; set; }
        public string UserID { get; set; }
        public string VchType { get; set; }
    }
}
