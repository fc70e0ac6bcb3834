namespace Model.JsonClass
{
    public class GetGraspHHMonthPeriod
    {
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string FieldCounts { get; set; }
    }
}
