namespace Model.JsonClass
{
    public class GetDailyReport
    {
        public string CUSNAME { get; set; }
        public string daily_typelevel { get; set; }
        public string EndDate { get; set; }
        public string RealName { get; set; }
        public string StartDate { get; set; }
        public string UserID { get; set; }

        public int GETV()
        {
            return 0;
        }
    }
}
