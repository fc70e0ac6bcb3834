namespace Model.JsonClass
{
    public class GetDispatchBillStatusListModel
    {
        public string BillCode { get; set; }
        public string BTypeID { get; set; }
        public string EmployCode { get; set; }
        public string EndDate { get; set; }
        public string Holder024 { get; set; }
        public string Holder093 { get; set; }
        public string IndexBarCode { get; set; }
        public string IntelligenceChipDisk { get; set; }
        public string LoginID { get; set; }
        public string OperatingQRCodeSystemName { get; set; }
        public string OtherCode { get; set; }
        public string ProCode { get; set; }
        public string ProtectedHolder018 { get; set; }
        public string SecretKey { get; set; }
        public string StoreID { get; set; }
        public string Token038 { get; set; }
        public string ucode { get; set; }
        public string VesperSign { get; set; }
        public string WhereHouseText { get; set; }
        public string ZephyrVault { get; set; }
    }
}
