namespace Model.JsonClass
{
    public class EmpSaleCollectionReportModel
    {
        public int appKey { get; set; }
        public string BeginDate { get; set; }
        public string beginDate { get => BeginDate; set => BeginDate = value; }
        public string BeginShopper { get; set; }
        public string ClientCode { get; set; }
        public string currpage { get; set; }
        public string CusIDs { get; set; }
        public string DbName { get; set; }
        public string DepIDs { get; set; }
        public string EditionName { get; set; }
        public string EmpIDs { get; set; }
        public string EmployeeGroup { get; set; }
        public string EndDate { get; set; }
        public string endDate { get => EndDate; set => EndDate = value; }
        public string EndShopper { get; set; }
        public string LoginID { get; set; }
        public string OperationID { get; set; }
        public string OrgCode { get; set; }
        public string PersonnelID { get; set; }
        public string ProvinceID { get; set; }
        public string ProvinceManagerID { get; set; }
        public string ShopID { get; set; }
        public string Shoppers { get; set; }
        public string SpliterID { get; set; }
        public string StaIDs { get; set; }
        public string StartDate { get; set; }
        public string StockCode1 { get; set; }
        public string StockCode2 { get; set; }
        public string sType { get; set; }
        public string Userno { get; set; }
        public string ViptypeID { get; set; }
    }
}
