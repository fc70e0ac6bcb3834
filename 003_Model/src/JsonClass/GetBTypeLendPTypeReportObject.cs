namespace Model.JsonClass
{
    public class GetBTypeLendPTypeReportObject
    {
        public string Account { get; set; }
        public string BeginTime { get; set; }
        public string BillType { get; set; }
        public int BTypeID { get; set; }
        public string DateUnit { get; set; }
        public string DBName { get; set; }
        public string DeliveryArea { get; set; }
        public string EditionName { get; set; }
        public string EndTime { get; set; }
        public int FCID { get; set; }
        public int IsWithDraw { get; set; }
        public string LoginID { get; set; }
        public string PageIndex { get; set; }
        public string Personnel { get; set; }
        public string Platform { get; set; }
        public int PTypeID { get; set; }
        public string RecordCount { get; set; }
        public string StaffClass { get; set; }
        public string StaffClassEx { get; set; }
        public int WHID { get; set; }
        public string WType { get; set; }
    }
}
