namespace Model.JsonClass
{
    public class GetDispatchBillDetailObject
    {
        public string appNO { get; set; }
        public string Billno { get => BillNo; set => BillNo = value; }
        public string BillNo { get; set; }
        public string Chr_Encode { get; set; }
        public string Chr_Id { get; set; }
        public string companyCD { get; set; }
        public string CorpID { get; set; }
        public string DbName { get; set; }
        public string Dis_Id { get; set; }
        public string DispatchPackID { get; set; }
        public string EditionName { get; set; }
        public string GetUnitMode { get; set; }
        public string OrganizeId { get; set; }
        public string Print_Count { get; set; }
        public string UserCode { get; set; }
        public string userName { get; set; }
    }
}
