namespace Model.JsonClass
{
    public class GetBossOneReport
    {
        public string BillTypes { get; set; }
        public string DBName { get; set; }
        public string EditionName { get; set; }
        public string EndData { get; set; }
        public string LimitDepartmentWhere { get; set; }
        public string LimitStockWhere { get; set; }
        public string LimitUserWhere { get; set; }
        public string StartData { get; set; }
        public string tokenID { get; set; }
        public string ToStatus { get; set; }
        public string userCode { get; set; }
        public string WSortID { get; set; }
        public string WTableName { get; set; }
    }
}
