namespace Model.JsonClass
{
    public class GetBusinessTripDataObject
    {
        public string CusID { get; set; }
        public string Date_Sign { get; set; }
        public string Date_Sign2 { get; set; }
        public string GPS_Sign { get; set; }
        public string GPS_Sign2 { get; set; }
        public string OptrId { get; set; }
        public string RDate1 { get; set; }
        public string RDate2 { get; set; }
        public string RDate3 { get; set; }
        public string RiQi { get; set; }
        public string ZhongZ { get; set; }
    }
}
