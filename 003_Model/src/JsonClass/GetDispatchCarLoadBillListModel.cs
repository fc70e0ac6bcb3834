namespace Model.JsonClass
{
    public class GetDispatchCarLoadBillListModel
    {
        public string AccessToken { get; set; }
        public string DbName { get; set; }
        public string DriverCode { get; set; }
        public string MaterialAreaCode { get; set; }
        public string ProCode { get; set; }
        public string UserID { get; set; }
    }
}
