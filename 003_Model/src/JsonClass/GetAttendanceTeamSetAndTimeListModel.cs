namespace Model.JsonClass
{
    public class GetAttendanceTeamSetAndTimeListModel
    {
        public string DBCon { get; set; }
        public string TimeID { get; set; }
        public string WLUserID { get; set; }
    }
}
