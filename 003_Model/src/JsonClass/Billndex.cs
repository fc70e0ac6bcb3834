namespace Model.JsonClass
{
    public class Billndex
    {
        public string ERPBillType { get; set; }
        public string BASEGUID { get; set; }
        public string InfoNo { get; set; }
        public string ONELOADGUID { get; set; }
        public string OperatorId { get; set; }
    }
}
