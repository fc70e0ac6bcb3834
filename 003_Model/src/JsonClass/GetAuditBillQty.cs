namespace Model.JsonClass
{
    public class GetAuditBillQty
    {
        public string AuditContent { get; set; }
        public string AuditPerson { get; set; }
        public string BeginDate { get; set; }
        public string CHercordid { get; set; }
        public string CurPage { get; set; }
        public string curpage { get => CurPage; set => CurPage = value; }
        public string DataBaseName { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string EndDate { get; set; }
        public string ENum { get; set; }
        public string FBillID { get; set; }
        public string FBillNo { get; set; }
        public string FbillSN { get; set; }
        public string FBillType { get; set; }
        public string FHRecordid { get; set; }
        public string flag { get; set; }
        public string FSerialNo { get; set; }
        public string FTempTableName { get; set; }
        public string Operator { get; set; }
        public string PageSize { get; set; }
        public string pagesize { get => PageSize; set => PageSize = value; }
        public string userId { get => UserID; set => UserID = value; }
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string Zt { get; set; }
    }
}
