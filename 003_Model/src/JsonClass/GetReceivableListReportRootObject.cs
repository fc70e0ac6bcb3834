namespace Model.JsonClass
{
    public class GetReceivableListReportRootObject
    {
        public string BTypeID { get; set; }
        public string CompanyName { get; set; }
        public string ContactUnitName { get; set; }
        public DataModel Data { get; set; }
        public string DbName { get; set; }
        public string EffSql { get; set; }
        public string endDate { get; set; }
        public string endTime { get => Endtime; set => Endtime = value; }
        public string Endtime { get; set; }
        public string KindID { get; set; }
        public string LoginID { get; set; }
        public string loginInfo { get; set; }
        public string MoneyTypeID { get; set; }
        public string pageNumber { get; set; }
        public string pjh { get; set; }
        public string SchemaName { get; set; }
        public string SearchMonth { get; set; }
        public string startDate { get; set; }
        public string starttime { get; set; }
        public string Starttime { get => starttime; set => starttime = value; }
        public string strEndTime { get; set; }
        public string strStartTime { get; set; }
        public string STypeID { get; set; }
        public string TypeID { get; set; }

        public class DataModel
        {
            public string DateBegin { get; set; }
            public string DateEnd { get; set; }
            public string QueryDepartment { get; set; }
        }
    }
}
