namespace Model.JsonClass
{
    public class GetBTypeWaitBillGatherListModel
    {
        public string ApplyToNum { get; set; }
        public string AssociateID { get; set; }
        public string BillStatusFlag { get; set; }
        public string Btypeid { get; set; }
        public string BTypeType { get; set; }
        public string Chr_Id { get; set; }
        public string CustomerType { get; set; }
        public string Dateline { get; set; }
        public string DbName { get; set; }
        public string DeptNumber { get; set; }
        public string DeptOption { get; set; }
        public string EditionName { get; set; }
        public string EndDate { get; set; }
        public string EndTime { get; set; }
        public string FTypeID { get; set; }
        public string IsAssignFlag { get; set; }
        public string Keyword { get; set; }
        public string Number { get; set; }
        public string Option { get; set; }
        public string OwnerType { get; set; }
        public string PageIndex { get; set; }
        public QueryModel Query { get; set; }
        public string Reversebill { get; set; }
        public string SearchKey { get; set; }
        public string SearchType { get; set; }
        public string SortField { get; set; }
        public string StartDate { get; set; }
        public string StartTime { get; set; }
        public string UserID { get; set; }
        public string Username { get; set; }
        public string WerehouseId { get; set; }
        public string OrderType { get; set; }

        public class QueryModel
        {
            public string BeginDateTime { get; set; }
            public string BeginTime { get; set; }
            public string EndTime { get; set; }
            public string Money { get; set; }
            public string Period { get; set; }
            public bool QCRecord { get; set; }
            public string Size { get; set; }
        }
    }
}
