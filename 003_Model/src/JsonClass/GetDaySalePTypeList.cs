namespace Model.JsonClass
{
    public class GetDaySalePTypeList
    {
        public string BAreaID { get; set; }
        public string Date { get; set; }
        public string DBSourceType { get; set; }
        public string LoginID { get; set; }
        public string OperatorID { get; set; }
        public string pagesize { get; set; }
        public string QueryType { get; set; }
        public string SDName { get; set; }
        public string StrNo { get; set; }
        public string systemkey { get; set; }
        public string WUserID { get; set; }
    }
}
