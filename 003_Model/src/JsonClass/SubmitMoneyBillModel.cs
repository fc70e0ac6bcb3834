using System.Collections.Generic;
namespace Model.JsonClass
{
    public class SubmitMoneyBillModel
    {
        public string AA { get; set; }
        public string appKey { get; set; }
        public List<AuditUserList> AuditUserList { get; set; }
        public string BalanceMode { get; set; }
        public string BillDate { get; set; }
        public string BillMaker { get; set; }
        public string BillNo { get; set; }
        public string BillType { get; set; }
        public string ClientName { get; set; }
        public string Credential { get; set; }
        public string DbName { get; set; }
        public string DefCenter { get; set; }
        public string DefCustom { get; set; }
        public string DefWareHouse { get; set; }
        public string EditionName { get; set; }
        public List<string> LstItem { get; set; }
        public string MyId { get; set; }
        public string OPType { get; set; }
        public string Quantity { get; set; }
        public string ReceDate { get; set; }
        public string Remark { get; set; }
        public string TaxId { get; set; }
        public string UID { get; set; }
        public string UserName { get; set; }
    }
}
