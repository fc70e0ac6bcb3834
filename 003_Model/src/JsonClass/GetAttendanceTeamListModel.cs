namespace Model.JsonClass
{
    public class GetAttendanceTeamListModel
    {
        public string DBCon { get; set; }
    }
}
