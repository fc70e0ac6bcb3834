namespace Model.JsonClass
{
    public class GetOrderReportOfETypeObject
    {
        public string BeginDate { get; set; }
        public string BType { get; set; }
        public string ClassConn { get; set; }
        public string ClientID { get; set; }
        public string CPGUIDS { get; set; }
        public string CusPid { get; set; }
        public string CustomerType { get; set; }
        public string CusUid { get; set; }
        public string EID { get; set; }
        public string EndDate { get; set; }
        public string ETypeID { get; set; }
        public string Key { get; set; }
        public string KeyWord { get; set; }
        public string LoginID { get; set; }
        public string Marker025 { get; set; }
        public string MEMO { get; set; }
        public string Model { get; set; }
        public string MType { get; set; }
        public string Operator { get; set; }
        public string ORD_GUID { get; set; }
        public int OrderType { get; set; }
        public string OrgID { get; set; }
        public string PageIndex { get; set; }
        public string ProCode { get; set; }
        public string ProductCode { get; set; }
        public string PTypeSelect { get; set; }
        public string QueryParamReader { get; set; }
        public string QueryType { get; set; }
        public int ReturnType { get; set; }
        public string SearchStrings { get; set; }
        public string StageCode { get; set; }
        public int StatusNum { get; set; }
        public string Type { get; set; }
        public string UserID { get; set; }
        public string WaitOrgType { get; set; }
        public string DbName { get; set; }
    }
}
