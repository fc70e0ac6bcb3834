namespace Model.JsonClass
{
    public class GetUserKaoQinList
    {
        public string OPER_NAME { get; set; }
        public string WFB001 { get; set; }
        public string WFB002 { get; set; }
        public string WFB003 { get; set; }
        public string WFB004 { get; set; }
        public string WFB005 { get; set; }
        public string WFB006 { get; set; }
        public string WFB007 { get; set; }
        public string WFB008 { get; set; }
    }
}
