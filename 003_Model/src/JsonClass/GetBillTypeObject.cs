namespace Model.JsonClass
{
    public class GetBillTypeObject
    {
        public string BillName { get; set; }
        public string BillPrefix { get; set; }
        public string CaseNumber { get; set; }
        public string CompanyId { get; set; }
        public string PageIndex { get; set; }
        public string PageSize { get; set; }
        public string PlateType { get; set; }
        public string UserKey { get; set; }
        public string UserName { get; set; }
    }
}
