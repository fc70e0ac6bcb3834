namespace Model.JsonClass
{
    public class SignDataListObject
    {
        public string autoSign { get; set; }
        public string formType { get; set; }
        public string signByUserPrimKey { get; set; }
        public string signinContent { get; set; }
        public string signinDateTime { get; set; }
        public string signPrimKey { get; set; }
    }
}
