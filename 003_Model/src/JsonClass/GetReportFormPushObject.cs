namespace Model.JsonClass
{
    public class GetReportFormPushObject
    {
        public string AA { get; set; }
        public int appKey { get; set; }
        public string eId { get; set; }
        public string pushCycle { get; set; }
    }
}
