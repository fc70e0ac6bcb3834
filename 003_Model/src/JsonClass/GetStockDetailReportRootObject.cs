namespace Model.JsonClass
{
    public class GetStockDetailReportRootObject
    {
        public ContentModel content { get; set; }
        public int CYid { get; set; }
        public string DBName { get; set; }
        public string EditionName { get; set; }
        public string EndDate { get; set; }
        public HeaderModel header { get; set; }
        public string Holder054 { get; set; }
        public string KeyWord { get; set; }
        public string PageNumber { get; set; }
        public string Pguid { get; set; }
        public string PTid { get; set; }
        public string PTypeName { get; set; }
        public string StartDate { get; set; }
        public string Type { get; set; }
        public int UserId { get; set; }
        public ValuesModel Values { get; set; }

        public class ContentModel
        {
            public string Bin { get; set; }
            public string Condition { get; set; }
            public string DTable { get; set; }
            public string FGroupID { get; set; }
            public string GoodsTypeID { get; set; }
            public string QTypeID { get; set; }
            public string Type { get; set; }
        }

        public class HeaderModel
        {
            public string DBName { get; set; }
        }

        public class ValuesModel
        {
            public string BeforeEndDate { get; set; }
            public string BeforeStartDate { get; set; }
            public string EndDate { get; set; }
            public string GoodsType { get; set; }
            public string GoodsTypeCode { get; set; }
            public string HRFPosition { get; set; }
            public string StartDate { get; set; }
            public string Types { get; set; }
        }
    }
}
