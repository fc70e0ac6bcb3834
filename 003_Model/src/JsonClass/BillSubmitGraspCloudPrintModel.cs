using System.Collections.Generic;
namespace Model.JsonClass
{
    public class BillSubmitGraspCloudPrintModel
    {
        public class BillDetail
        {
            public string totalPrice { get; set; }
        }

        public class Root
        {
            public List<BillDetail> billDetail { get; set; }
            public string CompanyId { get; set; }
            public string contactId { get; set; }
            public DataModel data { get; set; }
            public string dbname { get => DbName; set => DbName = value; }
            public string EID { get; set; }
            public string GraspSubSaleBill { get; set; }
            public string grspOrderBillDetailed { get; set; }
            public GrspOrderBillMasterModel grspOrderBillMaster { get; set; }
            public PayProjectInfoModel PayProjectInfo { get; set; }
            public string userid { get; set; }
            public string DbName { get; set; }

            public class DataModel
            {
                public DataDataModel data { get; set; }

                public class DataDataModel
                {
                    public string balance { get; set; }
                    public List<ListItem> list { get; set; }
                    public string memo { get; set; }
                    public string selectbbalance { get; set; }
                    public string selectCName { get; set; }
                    public string selectID { get; set; }
                    public string selectType { get; set; }

                    public class ListItem
                    {
                        public string total { get; set; }
                    }
                }
            }

            public class GrspOrderBillMasterModel
            {
                public string BillMakerName { get; set; }
                public string BillNo { get; set; }
                public string FormatType { get; set; }
                public string ID { get; set; }
                public string SubsidiaryCompany { get; set; }
                public string VersionType { get; set; }
            }

            public class PayProjectInfoModel
            {
                public string billNumber { get; set; }
                public string businessId { get; set; }
                public string depositarName { get; set; }
                public string detailArap { get; set; }
                public string returnArap { get; set; }
                public string signArap { get; set; }
            }
        }
    }
}
