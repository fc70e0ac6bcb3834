namespace Model.JsonClass
{
    public class GetTaskScheduleReportObject
    {
        public string BillNumber { get; set; }
        public string BillTime { get; set; }
        public string ChangShouBill { get; set; }
        public string Content { get; set; }
        public string DbName { get; set; }
        public string DepartmentNum { get; set; }
        public string DocName { get; set; }
        public string ENum { get; set; }
        public string ErpSqlText { get; set; }
        public string HasChangShouBill { get; set; }
        public string Hour { get; set; }
        public string IsBillTypeZZ { get; set; }
        public string LoginID { get; set; }
        public string Minute { get; set; }
        public string Month { get; set; }
        public string NodeName { get; set; }
        public string OrgCode { get; set; }
        public string PageFlag { get; set; }
        public string PageIndex { get; set; }
        public string ProCode { get; set; }
        public string ReportType { get; set; }
        public string ScheduleCode { get; set; }
        public string ShowStockCostPriceType { get; set; }
        public string Sword { get; set; }
        public string Sys_BillType { get; set; }
        public string Sys_ManageType { get; set; }
        public string Sys_ShowType { get; set; }
        public string TaskYear { get; set; }
        public string Token030 { get; set; }
        public string Type { get; set; }
        public string Union { get; set; }
        public string UserCode { get; set; }
        public string UserID { get; set; }
        public string Value { get; set; }
        public string Week { get; set; }
    }
}
