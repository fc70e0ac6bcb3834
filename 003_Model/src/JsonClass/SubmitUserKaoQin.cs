namespace Model.JsonClass
{
    public class SubmitUserKaoQin
    {
        public string WFB001 { get; set; }
        public string WFB003 { get; set; }
        public string WFB004 { get; set; }
        public string WFB005 { get; set; }
        public string WFB006 { get; set; }
        public string WFB007 { get; set; }
        public string WFB008 { get; set; }
        public string WFB009 { get; set; }
        public string WFB010 { get; set; }
        public string WFB011 { get; set; }
        public string WFB012 { get; set; }
        public string WFB013 { get; set; }
        public string WFB014 { get; set; }
    }
}
