namespace Model.JsonClass
{
    public class GetUserKaoQinAuditBillImageObject
    {
        public string DBCon { get; set; }
        public string PhoneType { get; set; }
        public string UserGoStateListID { get; set; }
        public string WLUserID { get; set; }
    }
}
