namespace Model.JsonClass
{
    public class GetMoneyTypeAuditUserListModel
    {
        public string DateTime { get; set; }
        public string DBCon { get; set; }
    }
}
