namespace Model.JsonClass
{
    public class GetBaiduSignTripBySignType
    {
        public string EditionName { get; set; }
        public string PeriodStart { get; set; }
        public string SignType { get; set; }
        public string TempTable { get; set; }
        public string TrackConfigInfoString { get; set; }
        public string TripEndTimeEnd { get; set; }
        public string TripEndTimeStart { get; set; }
    }
}
