namespace Model.JsonClass
{
    public class AuditUserList
    {
        public string Checkdate { get; set; }
        public string Empno { get; set; }
    }
}
