using System.Collections.Generic;
namespace Model.JsonClass
{
    public class SubmitUserKaoQinAuditBillObject
    {
        public string Address { get; set; }
        public string AllDays { get; set; }
        public string AuditAdvice { get; set; }
        public string AuditType { get; set; }
        public List<AuditUsersItem> AuditUsers { get; set; }
        public string Authorizername { get; set; }
        public string BeginTime { get; set; }
        public string DBCon { get; set; }
        public string EndTime { get; set; }
        public string FlagName { get; set; }
        public string GoID { get; set; }
        public string IfCom { get; set; }
        public string ListID { get; set; }
        public string MoneyType { get; set; }
        public string PhoneType { get; set; }
        public string Say { get; set; }
        public string State { get; set; }
        public string TeamID { get; set; }
        public List<UrlItem> url { get; set; }
        public string UserID { get; set; }
        public string Vehicle { get; set; }
        public string WLUserID { get; set; }

        public class AuditUsersItem
        {
            public string AuditUserID { get; set; }
            public string AuditUserName { get; set; }
        }

        public class UrlItem
        {
        }
    }
}
