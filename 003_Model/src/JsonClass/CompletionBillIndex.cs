namespace Model.JsonClass
{
    public class CompletionBillIndex
    {
        public string HandlerId { get; set; }
        public string AuditorId { get; set; }
        public string BillDate { get; set; }
        public string BillId { get; set; }
        public string BillNo { get; set; }
        public string DeptId { get; set; }
        public string DeptName { get; set; }
        public string Image1 { get; set; }
        public string Image2 { get; set; }
        public string Image3 { get; set; }
        public string Image4 { get; set; }
        public string Remark { get; set; }
        public string ReportType { get; set; }
        public string Status { get; set; }
        public string WorkOrderId { get; set; }
        public string WorkOrderNo { get; set; }
        public string WorkshopId { get; set; }
        public string WorkshopName { get; set; }
    }
}
