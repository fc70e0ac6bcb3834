namespace Model.JsonClass
{
    public class GetBTypeDetailInfoObject
    {
        public string AA { get; set; }
        public string BT { get; set; }
        public string PageNum { get; set; }
        public string PageSize { get; set; }
        public string UID { get; set; }
    }
}
