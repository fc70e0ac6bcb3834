namespace Model.JsonClass
{
    public class GetDaySaleBTypeList
    {
        public string BNum { get; set; }
        public string DBSourceType { get; set; }
        public string EdTime { get; set; }
        public string ENum { get; set; }
        public string GetNum { get; set; }
        public string GType { get; set; }
        public string LoginID { get; set; }
        public string pagesize { get; set; }
        public string pluid { get; set; }
        public string ProtectedHolder040 { get; set; }
        public string SdTime { get; set; }
        public string serperiod { get; set; }
        public string skutype { get; set; }
        public string SqlWhere { get; set; }
        public string systemkey { get; set; }
        public string tfinbn { get; set; }
        public string tmenuType { get; set; }
        public string type { get; set; }
        public string WUserID { get; set; }
    }
}
