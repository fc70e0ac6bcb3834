namespace Model.JsonClass
{
    public class GetBTypeAPTotalLinearReportRootObject
    {
        public string Bcode { get; set; }
        public string Bdat { get; set; }
        public string ChannelID { get; set; }
        public string Cid { get; set; }
        public DataModel data { get => Data; set => Data = value; }
        public DataModel Data { get; set; }
        public string dbName { get; set; }
        public string Edat { get; set; }
        public string fd3 { get; set; }
        public string Kufangbm { get; set; }
        public string loginInfo { get; set; }
        public string PageIndex { get; set; }
        public string pageNumber { get; set; }
        public string PageRecorder { get; set; }
        public string SalesCode { get; set; }
        public string searchKey { get; set; }
        public string Tp { get; set; }
        public string typ { get; set; }

        public class DataModel
        {
            public string BTypeID { get; set; }
            public string DateBegin { get; set; }
            public string DateEnd { get; set; }
            public string LinkType { get; set; }
            public string PID { get; set; }
            public string QueryAP { get; set; }
            public string Sname { get; set; }
            public string UserID { get; set; }
        }
    }
}
