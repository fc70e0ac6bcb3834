namespace Model.JsonClass
{
    public class GetTaskScheduleYearListObject
    {
        public string ProCode { get; set; }
        public string DbName { get; set; }
    }
}
