namespace Model.JsonClass
{
    public class GetAttendanceAuditTypeSetModel
    {
        public string DBCon { get; set; }
        public string FlagName { get; set; }
    }
}
