namespace Model.JsonClass
{
    public class GetMyDailyReportOfOneDay
    {
        public string CUSNAME { get; set; }
        public string DaiLailevel { get; set; }
        public string DateTimeYearMonthDay { get; set; }
        public string SubmitDate { get; set; }
        public string UserID { get; set; }
    }
}
