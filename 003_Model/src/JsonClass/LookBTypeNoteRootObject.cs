namespace Model.JsonClass
{
    public class LookBTypeNoteRootObject
    {
        public string BeginDate { get; set; }
        public string BeginningType { get; set; }
        public string BillNumber { get; set; }
        public string BillType { get; set; }
        public string brand { get; set; }
        public string btype { get; set; }
        public string BTypeName { get; set; }
        public string DataBaseName { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public string Enum { get; set; }
        public string EnumName { get; set; }
        public string GoOutReason { get; set; }
        public string GoOutReasonTable { get; set; }
        public string IFAdvanceFunds { get; set; }
        public string KestrelQuarry { get; set; }
        public string linkman { get; set; }
        public string LoginID { get; set; }
        public string note { get; set; }
        public string Reason { get; set; }
        public string Route { get; set; }
        public string sjabbr { get; set; }
        public string trade { get; set; }
        public string UserName { get; set; }
        public string UserSetType { get; set; }
    }
}
