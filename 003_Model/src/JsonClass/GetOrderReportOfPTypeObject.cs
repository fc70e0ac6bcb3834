namespace Model.JsonClass
{
    public class GetOrderReportOfPTypeObject
    {
        public string AUID { get; set; }
        public string ClientId { get; set; }
        public string Creator { get; set; }
        public string CusGrade { get; set; }
        public string CusPid { get; set; }
        public string CustomerID { get; set; }
        public string CusUid { get; set; }
        public string dandate { get; set; }
        public string EndDate { get; set; }
        public string GLID { get; set; }
        public string GSID { get; set; }
        public string IsJieShuan { get; set; }
        public int ispost { get; set; }
        public string lineName { get; set; }
        public string MaxDate { get; set; }
        public string MinDate { get; set; }
        public string MinNum { get; set; }
        public string PageIndex { get; set; }
        public string PCustomer { get; set; }
        public string PDepartment { get; set; }
        public string POrder { get; set; }
        public string POrderCheck { get; set; }
        public string POrderValid { get; set; }
        public string ProCode { get; set; }
        public string ProgramId { get; set; }
        public string PType { get; set; }
        public string PurchaseCode { get; set; }
        public string qudao { get; set; }
        public string reqGradeParent { get; set; }
        public string RequestFrom { get; set; }
        public string SalesId { get; set; }
        public string shenfen { get; set; }
        public string SortType { get; set; }
        public string Stage { get; set; }
        public string startdate { get => StartDate; set => StartDate = value; }
        public string StartDate { get; set; }
        public string UserID { get; set; }
        public string username { get; set; }
        public string WareHouse { get; set; }
    }
}
