namespace Model.JsonClass
{
    public class SubmitKaoQinSay
    {
        public string RID { get; set; }
        public string WFB002 { get; set; }
        public string WFB008 { get; set; }
        public string WFB009 { get; set; }
        public string WFB010 { get; set; }
        public string WFB011 { get; set; }
        public string WFB012 { get; set; }
        public string WFB013 { get; set; }
        public string WFB014 { get; set; }
    }
}
