namespace Model.JsonClass
{
    public class GetPTypeInfoListObject
    {
        public string AA { get; set; }
        public int appKey { get; set; }
        public string BK { get; set; }
        public string DirectionBy { get; set; }
        public string OrderBy { get; set; }
        public string PageNum { get; set; }
        public string PageSize { get; set; }
    }
}
