namespace Model.JsonClass
{
    public class LogUpdatePwdRootObject
    {
        public string NewPassWord { get; set; }
        public string PassWord { get; set; }
        public string UserName { get; set; }
        public string VoT { get; set; }
    }
}
