namespace Model.JsonClass
{
    public class GetSaleTopDataListRootObject
    {
        public string beginDate { get => BeginDate; set => BeginDate = value; }
        public string BeginDate { get; set; }
        public string BillDate { get; set; }
        public string BillNumberFlag { get; set; }
        public string BillSourceID { get; set; }
        public string BillTypeID { get; set; }
        public string BranchNO { get; set; }
        public string date { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string EndDate { get; set; }
        public string Flag { get; set; }
        public string HomeInfo { get; set; }
        public string Marker030 { get; set; }
        public string month { get; set; }
        public string order { get; set; }
        public string page { get; set; }
        public string productID { get; set; }
        public string productSeries { get; set; }
        public string RequestFrom { get; set; }
        public string rNum { get; set; }
        public string time { get; set; }
        public string topNum { get; set; }
        public TopRootObjectModel TopRootObject { get; set; }
        public string year { get; set; }
        public string Yw { get; set; }

        public class TopRootObjectModel
        {
            public string BeginDateT { get; set; }
            public string CmmodeT { get; set; }
            public string DBNameT { get; set; }
            public string EndDateT { get; set; }
            public string ETypeIDT { get; set; }
            public string IntTypeT { get; set; }
            public string LoginIDT { get; set; }
            public string StypeIdT { get; set; }
        }
    }
}
