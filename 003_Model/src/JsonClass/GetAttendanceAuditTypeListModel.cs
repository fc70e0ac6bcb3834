namespace Model.JsonClass
{
    public class GetAttendanceAuditTypeListModel
    {
        public string DBCon { get; set; }
        public string PageIndex { get; set; }
    }
}
