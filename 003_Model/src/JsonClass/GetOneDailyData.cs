namespace Model.JsonClass
{
    public class GetOneDailyData
    {
        public string CUSNAME { get; set; }
        public string Nub { get; set; }
        public string UserID { get; set; }
    }
}
