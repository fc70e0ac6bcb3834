namespace Model.JsonClass
{
    public class GetDispatchBillStatusListModel
    {
        public string EmployCode { get; set; }
        public string IndexBarCode { get; set; }
        public string IntelligenceChipDisk { get; set; }
        public string OperatingQRCodeSystemName { get; set; }
        public string OtherCode { get; set; }
        public string ProCode { get; set; }
        public string SecretKey { get; set; }
        public string ucode { get; set; }
        public string VesperSign { get; set; }
    }
}
