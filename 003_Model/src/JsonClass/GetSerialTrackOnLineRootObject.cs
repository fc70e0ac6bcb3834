namespace Model.JsonClass
{
    public class GetSerialTrackOnLineRootObject
    {
        public string CkNo { get; set; }
        public string Dbconstr { get; set; }
        public string DbName { get; set; }
        public string Keyword { get; set; }
        public string MainSerial { get; set; }
        public string MaterialSerial { get; set; }
        public string sBillNumber { get; set; }
        public string SerialNumber { get; set; }
        public string sSerial { get; set; }
        public string UserCode { get; set; }
        public string Where { get; set; }
    }
}
