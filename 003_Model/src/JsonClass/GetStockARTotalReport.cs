namespace Model.JsonClass
{
    public class GetStockARTotalReport
    {
        public string BeginDate { get; set; }
        public string CYid { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string EndDate { get; set; }
        public string EndTime { get; set; }
        public string LoginID { get; set; }
        public string Pguid { get; set; }
        public string PTid { get; set; }
        public string StartTime { get; set; }
        public string StatDate { get; set; }
        public string TransactionType { get; set; }
        public int UserId { get; set; }
    }
}
