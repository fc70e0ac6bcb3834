namespace Model.JsonClass
{
    public class GetUserSignDataUserListObject
    {
        public string BaseAcc { get; set; }
        public string compNo { get; set; }
        public string CurrentSort { get; set; }
        public string CurrentUserId { get; set; }
        public string EditionName { get; set; }
        public string EstateMgrNo { get; set; }
        public string isAdmin { get; set; }
        public string LoginID { get; set; }
        public string page { get; set; }
        public string RealName { get; set; }
        public string roleNo { get; set; }
        public string SignDate { get; set; }
        public string userBlongFactoryid { get; set; }
        public string Userid { get; set; }
        public string UserSignType { get; set; }
    }
}
