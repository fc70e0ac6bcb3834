namespace Model.JsonClass
{
    public class GetProcurementGoodsStatObject
    {
        public string _LoginId { get; set; }
        public string authSysID { get; set; }
        public string batchNO { get; set; }
        public string beginDate { get; set; }
        public string CComUnitCode { get; set; }
        public string CDepCode { get; set; }
        public string CInvCode { get; set; }
        public string CInvName { get; set; }
        public string CInvStd { get; set; }
        public string CorpName { get; set; }
        public string CostCenter { get; set; }
        public string CPersonCode { get; set; }
        public string CurrentPageIndex { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string employeeNO { get; set; }
        public string eName { get; set; }
        public string endDate { get; set; }
        public string Ent_ID { get; set; }
        public string ErrorCode { get; set; }
        public int IsChecked { get; set; }
        public string itemCode { get; set; }
        public string itemName { get; set; }
        public string KeyWord { get; set; }
        public string LtoH { get; set; }
        public string Marker132 { get; set; }
        public string Month { get; set; }
        public string pagesize { get; set; }
        public int procurementType { get; set; }
        public string ProtectedHolder083 { get; set; }
        public string SelectStr { get; set; }
        public string size { get; set; }
        public string startTime { get; set; }
        public string StatWay { get; set; }
        public string supplierCode { get; set; }
        public string User_Id { get; set; }
        public string userid { get; set; }
        public string whether { get; set; }
        public string Year { get; set; }
    }
}
