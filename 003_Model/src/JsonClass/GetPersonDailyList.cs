namespace Model.JsonClass
{
    public class GetPersonDailyList
    {
        public string CUSNAME { get; set; }
        public string DaiLailevel { get; set; }
        public string EndDate { get; set; }
        public string Searchdata { get; set; }
        public string StartDate { get; set; }

        public int GetWebPath()
        {
            return 0;
        }
    }
}
