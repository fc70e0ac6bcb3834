namespace Model.JsonClass
{
    public class GetTaskScheduleYearListObject
    {
        public string ProCode { get; set; }
    }
}
