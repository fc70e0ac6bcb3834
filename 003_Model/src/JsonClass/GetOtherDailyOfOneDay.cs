namespace Model.JsonClass
{
    public class GetOtherDailyOfOneDay
    {
        public string CUSNAME { get; set; }
        public string DaiLailevel { get; set; }
        public string DateTimeYearMonthDay { get; set; }
        public string OtherLabel { get; set; }
        public string UserID { get; set; }

        public int MacInfo()
        {
            return 0;
        }
    }
}
