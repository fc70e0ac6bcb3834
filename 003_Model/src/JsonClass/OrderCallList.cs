namespace Model.JsonClass
{
    public class OrderCallList
    {
        public string BillCode { get; set; }
        public string BillNumberId { get; set; }
        public string BranchID { get; set; }
        public string Complete { get; set; }
        public string DataBase { get; set; }
        public string DbName { get; set; }
        public string DeCode { get; set; }
        public string DepartmentName { get; set; }
        public string IFilter { get; set; }
        public string KeyWord { get; set; }
        public string LoginID { get; set; }
        public string mType { get => mtype; set => mtype = value; }
        public string mtype { get; set; }
        public string nStatus { get; set; }
        public string PageIndex { get; set; }
        public string PageSize { get; set; }
        public string ProCode { get; set; }
        public string PTypeList { get; set; }
        public string PTypeSelect { get; set; }
        public string Remaker { get; set; }
        public string sCommunityCate { get; set; }
        public string sOccDoorNo { get; set; }
        public string Status { get; set; }
        public string Stype { get; set; }
        public string sTypeId_ { get; set; }
        public string TextJ { get; set; }
        public string TypeList { get; set; }
        public string TypeName { get; set; }
        public string userId { get => UserId; set => UserId = value; }
        public string UserId { get; set; }
        public string WorkerName { get; set; }
    }
}
