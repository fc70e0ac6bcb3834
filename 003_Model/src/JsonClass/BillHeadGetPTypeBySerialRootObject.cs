namespace Model.JsonClass
{
    public class BillHeadGetPTypeBySerialRootObject
    {
        public string _BillDetailPTypeType { get; set; }
        public string BillNumber { get; set; }
        public string BillTypeId { get; set; }
        public string DbName { get; set; }
        public string Keyword { get; set; }
        public string KTypeId { get; set; }
        public string Model { get; set; }
        public string PCode { get; set; }
        public string project { get; set; }
        public string Serial { get; set; }
        public string T { get; set; }
        public TSerialTrackLimModel TSerialTrackLim { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public string vaStrSn { get; set; }
        public string Zt { get; set; }
        public string ActivityId { get; set; }

        public static string GetActivityId(BillHeadGetPTypeBySerialRootObject back)
        {
            return back.ActivityId;
        }

        public class TSerialTrackLimModel
        {
            public string BillType { get; set; }
            public string KTypeId { get; set; }
            public string MainSerial { get; set; }
        }
    }
}
