namespace Model.JsonClass
{
    public class GetStatsBoardOfBuyReportObject
    {
        public string Account { get; set; }
        public string ApplicationType { get; set; }
        public string ARENDTYPE { get; set; }
        public string BillTypeCollect { get; set; }
        public string Body { get; set; }
        public string DataFlag { get; set; }
        public string DType { get; set; }
        public string EditionName { get; set; }
        public string EType { get; set; }
        public string GYSRowsMaterial { get; set; }
        public string IsGetUrl { get; set; }
        public int IsSearch { get; set; }
        public string KHGROUP { get; set; }
        public string Limit { get; set; }
        public LoginInfoModel LoginInfo { get; set; }
        public string OrgId { get; set; }
        public string Period { get; set; }
        public string Phone { get; set; }
        public string RPRowsMaterial { get; set; }
        public int SaleAnalysis { get; set; }
        public string SalerId { get; set; }
        public string SmallAreaList { get; set; }
        public string SortName { get; set; }
        public string storenum { get; set; }
        public string Type { get; set; }
        public string UserID { get; set; }
        public string Verifycode { get; set; }
        public int 玩家权限id { get; set; }
        public string ClassIds { get; set; }

        public class LoginInfoModel
        {
            public string CustomerId { get; set; }
        }
    }
}
