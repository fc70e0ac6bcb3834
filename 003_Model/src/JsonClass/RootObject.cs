using System.Collections.Generic;
using System.Data;
namespace Model.JsonClass
{
    public class RootObject
    {
        public string account { get; set; }
        public string AccountID { get; set; }
        public string BillCode { get; set; }
        public BillDataModel billData { get; set; }
        public List<BillList> billList { get; set; }
        public string BillNumberID { get; set; }
        public string BillValue { get; set; }
        public string BusOp { get; set; }
        public CompanyInfoModel CompanyInfo { get; set; }
        public string Db { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string Ext { get; set; }
        public string fromSource { get; set; }
        public List<BillGatherDataList> gatherdataList { get; set; }
        public string IMEI { get; set; }
        public string Key { get; set; }
        public Billndex moreinfo { get; set; }
        public DataTable myTable { get; set; }
        public List<BillPayList> paydataList { get; set; }
        public string Pwd { get; set; }
        public string subid { get; set; }
        public string sys { get; set; }
        public string Ty1 { get; set; }
        public string userid { get => UserId; set => UserId = value; }
        public string UserId { get; set; }

        public class BillDataModel
        {
            public string bzprice { get; set; }
            public string money { get; set; }
        }

        public class CompanyInfoModel
        {
            public string DbName { get; set; }
        }
    }
}
