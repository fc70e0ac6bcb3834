namespace Model.JsonClass
{
    public class GetBTypeAPARTotalObject
    {
        public string AccBook { get; set; }
        public string Btype { get; set; }
        public string BtypeId { get; set; }
        public string BTypeIds { get; set; }
        public string ConnectionString { get; set; }
        public string Customer_ID { get; set; }
        public string CusType { get; set; }
        public string Date { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string IsSearchAr { get; set; }
        public string LoginID { get; set; }
        public string ProtectedHolder034 { get; set; }
        public string removeD { get; set; }
        public string SetUpD { get; set; }
        public string SJTCODES { get; set; }
        public string StaffType { get; set; }
    }
}
