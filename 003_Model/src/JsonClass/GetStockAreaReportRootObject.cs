namespace Model.JsonClass
{
    public class GetStockAreaReportRootObject
    {
        public string AppCode { get; set; }
        public string BillType { get; set; }
        public string Brand { get; set; }
        public string ClassifyType { get; set; }
        public string CTMType { get; set; }
        public int CYid { get; set; }
        public DataModel Data { get; set; }
        public string DbName { get; set; }
        public string KTypeID { get; set; }
        public string LogoutRepName { get; set; }
        public string MaterialFactory { get; set; }
        public string MaterialGroup { get; set; }
        public string Pguid { get; set; }
        public string PIntDValue { get; set; }
        public string PTid { get; set; }
        public string Sample { get; set; }
        public string SpecialMonth { get; set; }
        public string StoreID { get; set; }
        public string STypeID { get; set; }
        public string TableName { get; set; }
        public string Unit { get; set; }
        public int UserId { get; set; }

        public class DataModel
        {
            public string InOutReportType { get; set; }
            public string OperatorIDList { get; set; }
            public string PCode { get; set; }
            public string Sort { get; set; }
            public string WH { get; set; }
        }
    }
}
