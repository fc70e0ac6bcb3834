namespace Model.JsonClass
{
    public class GetBalanceSheetReport
    {
        public string BeginDate { get; set; }
        public string EditionName { get; set; }
        public string EndDate { get; set; }
        public string ProtectedHolder135 { get; set; }
        public string ShowZero { get; set; }
        public string SubjectLevel { get; set; }
        public string Token034 { get; set; }
        public string DbName { get; set; }
        public string ShowType { get; set; }
    }
}
