namespace Model.JsonClass
{
    public class GetSerialBillRootObject
    {
        public string BillNumber { get; set; }
        public string BillType { get; set; }
        public string DbName { get; set; }
        public string DeviceIndexType { get; set; }
        public string editionname { get; set; }
        public string EndTime { get; set; }
        public string i { get; set; }
        public string KtypeID { get; set; }
        public string KtypeId { get => KtypeID; set => KtypeID = value; }
        public string licAccId { get; set; }
        public string PTypeId { get; set; }
        public string SerialNo { get; set; }
        public string sTypeID_ { get; set; }
        public string TerminalCode { get; set; }
        public string titleNum { get; set; }
        public string UserCode { get; set; }
        public string UserID { get; set; }
    }
}
