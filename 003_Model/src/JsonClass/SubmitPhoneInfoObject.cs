namespace Model.JsonClass
{
    public class SubmitPhoneInfoObject
    {
        public string ClientInfoDbName { get; set; }
        public string LoginID { get; set; }
        public string LoginName { get; set; }
        public string PDACode { get; set; }
        public string PhoneAndroidVersion { get; set; }
        public string PhoneIMEI { get; set; }
        public string PhoneName { get; set; }
    }
}
