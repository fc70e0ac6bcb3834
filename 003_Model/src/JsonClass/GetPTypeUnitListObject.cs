namespace Model.JsonClass
{
    public class GetPTypeUnitListObject
    {
        public string AA { get; set; }
        public int appKey { get; set; }
        public string Direction { get; set; }
        public string PageNum { get; set; }
        public string PageSize { get; set; }
        public string PId { get; set; }
    }
}
