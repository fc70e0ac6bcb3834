namespace Model.JsonClass
{
    public class GetCustomerVisitReportModel
    {
        public string BType { get; set; }
        public string DBCon { get; set; }
        public string IfRevewDate { get; set; }
        public string ListType { get; set; }
        public string PhoneType { get; set; }
        public string ReviewDate { get; set; }
        public string SearchType { get; set; }
        public string TeamID { get; set; }
    }
}
