namespace Model.JsonClass
{
    public class GetBillGatherData
    {
        public string CheckNumberType { get; set; }
        public string DBName { get; set; }
        public string EditionName { get; set; }
        public string FTypeID { get; set; }
        public string icaid { get; set; }
        public string isaid { get; set; }
        public string OrgCode { get; set; }
        public string stid { get; set; }
        public string Username { get; set; }
    }
}
