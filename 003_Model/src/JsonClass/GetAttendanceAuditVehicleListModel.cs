namespace Model.JsonClass
{
    public class GetAttendanceAuditVehicleListModel
    {
        public string DBCon { get; set; }
    }
}
