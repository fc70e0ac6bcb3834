namespace Model.JsonClass
{
    public class GetUserKaoQinState
    {
        public string WFB001 { get; set; }
        public string WFB002 { get; set; }
        public string WFB003 { get; set; }
    }
}
