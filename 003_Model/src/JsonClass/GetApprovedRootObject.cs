namespace Model.JsonClass
{
    public class GetApprovedRootObject
    {
        public string AuditContent { get; set; }
        public string AuditPerson { get; set; }
        public string AuditResults { get; set; }
        public string AuditTime { get; set; }
        public string BillType { get; set; }
        public string CHercordid { get; set; }
        public string DataBaseName { get; set; }
        public string DbName { get; set; }
        public string Department { get; set; }
        public string EditionName { get; set; }
        public string ENum { get; set; }
        public string ExpertList { get; set; }
        public string FApprovedType { get; set; }
        public string FAuditer { get; set; }
        public string FBeginDate { get; set; }
        public string FBillNo { get; set; }
        public string FbillSN { get; set; }
        public string FBillType { get; set; }
        public string FDeptID { get; set; }
        public string FEndDate { get; set; }
        public string FHRecordid { get; set; }
        public string flag { get; set; }
        public string FRelationID { get; set; }
        public string FStatus { get; set; }
        public string FUserID { get; set; }
        public string FVoucherID { get; set; }
        public string FVoucherType { get; set; }
        public string Holder028 { get; set; }
        public string LoginID { get; set; }
        public string Marker108 { get; set; }
        public string Operator { get; set; }
        public string ProductLine { get; set; }
        public string QxDate { get; set; }
        public string QxPerson { get; set; }
        public string TypeStatus { get; set; }
        public string userId { get => UserID; set => UserID = value; }
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string Zt { get; set; }
    }
}
