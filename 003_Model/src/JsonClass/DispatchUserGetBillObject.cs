namespace Model.JsonClass
{
    public class DispatchUserGetBillObject
    {
        public string ActionUserName { get; set; }
        public string BillNumberID { get; set; }
        public string BillTypeID { get; set; }
        public string BilluserID { get; set; }
        public string CreateUserID { get; set; }
        public string CusNum { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string EID { get; set; }
        public string FormKeyName { get; set; }
        public string loginid { get => LoginID; set => LoginID = value; }
        public string LoginID { get; set; }
        public string SubType { get; set; }
        public string typedata { get; set; }
        public string UserCode { get; set; }
        public string userID { get; set; }
    }
}
