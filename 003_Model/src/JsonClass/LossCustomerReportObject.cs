namespace Model.JsonClass
{
    public class LossCustomerReportObject
    {
        public string Area { get; set; }
        public string Atype { get; set; }
        public string Begindate { get => BeginDate; set => BeginDate = value; }
        public string BeginDate { get; set; }
        public string BeginTime { get; set; }
        public string BillFromBillDate { get; set; }
        public string BillToBillDate { get; set; }
        public string Btype { get; set; }
        public string BTypeID { get; set; }
        public string ComboID { get; set; }
        public string Content { get; set; }
        public string CType { get; set; }
        public string CurrentUserID { get; set; }
        public string Customercode { get; set; }
        public string CustomerDepartment { get; set; }
        public string CustomerType { get; set; }
        public string DaysOfNotOpenBill { get; set; }
        public string DaysOfNotVisited { get; set; }
        public string DBName { get; set; }
        public string DDB_ContentR { get; set; }
        public string DDB_ContentW { get; set; }
        public string DDB_SC { get; set; }
        public string DeteType { get; set; }
        public string DPType { get; set; }
        public string EditionName { get; set; }
        public string Enddate { get; set; }
        public string EndTime { get; set; }
        public string Engineer { get; set; }
        public string ENum { get; set; }
        public string IsDesc { get; set; }
        public int IsWLTAPP { get; set; }
        public string KCODE { get; set; }
        public string KHGROUP { get; set; }
        public string KhIds { get; set; }
        public string LoginUserID { get; set; }
        public string Maintainer { get; set; }
        public string Organization { get; set; }
        public string OrganizeID { get; set; }
        public string OrgId { get; set; }
        public string PageIndex { get; set; }
        public string Product { get; set; }
        public int RecordCounts { get; set; }
        public string ReportName { get; set; }
        public string ReportType { get; set; }
        public object SearchType { get; set; }
        public string Sendtype { get; set; }
        public string Sign { get; set; }
        public string SmallAreaList { get; set; }
        public string SNum { get; set; }
        public string SortField { get; set; }
        public string Sql { get; set; }
        public string strUser { get; set; }
        public string Type { get; set; }
        public string UserID { get; set; }
        public string WhereType { get; set; }
    }
}
