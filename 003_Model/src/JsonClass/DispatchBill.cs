using System.Collections.Generic;
namespace Model.JsonClass
{
    public class DispatchBill
    {
        public string appNO { get; set; }
        public List<BillArrayItem> BillArray { get; set; }
        public string Billfile { get; set; }
        public string BillFreight { get; set; }
        public string BillIndexType { get; set; }
        public string BillNumberID { get; set; }
        public string BillType { get; set; }
        public string Chr_Id { get; set; }
        public string companyCD { get; set; }
        public CompanyInfoModel CompanyInfo { get; set; }
        public string CorpID { get; set; }
        public string Db { get; set; }
        public string Dis_Code { get; set; }
        public string Dis_Id { get; set; }
        public List<DispatchBillList> DispatchBillin { get; set; }
        public DispatchPackAssignmentModel DispatchPackAssignment { get; set; }
        public string DispatchPackID { get; set; }
        public string EditionName { get; set; }
        public string FHD_ID { get; set; }
        public string IsAuditBill { get; set; }
        public string loginid { get; set; }
        public string logisticscompany { get; set; }
        public string logisticsdate { get; set; }
        public string menuText { get; set; }
        public string Number { get; set; }
        public string OrganizeId { get; set; }
        public string Print_Count { get; set; }
        public string signaturedatetime { get; set; }
        public string signaturedatetimeondelivery { get; set; }
        public string signaturepicture { get; set; }
        public string signaturepicturename { get; set; }
        public string signaturepictureondelivery { get; set; }
        public string SpaceName { get; set; }
        public string State { get; set; }
        public string UserCode { get; set; }
        public string UserId { get; set; }
        public string userName { get; set; }
        public string vchcode { get; set; }

        public class BillArrayItem
        {
            public string Base64Str { get; set; }
            public string FileName { get; set; }
        }

        public class CompanyInfoModel
        {
            public string DbName { get; set; }
        }

        public class DispatchPackAssignmentModel
        {
            public string VehicleVipName { get; set; }
        }
    }
}
