namespace Model.JsonClass
{
    public class GetUserKaoQinAuditBillListObject
    {
        public string PageNo { get; set; }
    }
}
