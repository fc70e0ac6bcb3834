namespace Model.JsonClass
{
    public class GetStatsBoardOfInstantSumReportsObject
    {
        public string Account { get; set; }
        public string AccountStr { get; set; }
        public string ANum { get; set; }
        public string ApplicationType { get; set; }
        public string ARatecostBillType { get; set; }
        public string CenterIDList { get; set; }
        public string DataFlag { get; set; }
        public string EditionName { get; set; }
        public string FilePath { get; set; }
        public string IsGetUrl { get; set; }
        public LoginInfoModel LoginInfo { get; set; }
        public string Phone { get; set; }
        public string TypeCollect { get; set; }
        public string UserID { get; set; }
        public string UserPwd { get; set; }
        public string Verifycode { get; set; }

        public class LoginInfoModel
        {
            public string CompanyId { get; set; }
        }
    }
}
