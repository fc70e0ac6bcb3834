namespace Model.JsonClass
{
    public class SubmitAuditUserKaoQinAuditBillObject
    {
    }
}
