using System.Collections.Generic;
namespace Model.JsonClass
{
    public class GetOrderReportOfBTypeObject
    {
        public string alater { get; set; }
        public string BeginDate { get; set; }
        public string c_id { get; set; }
        public string companyID { get; set; }
        public string date { get; set; }
        public string LoginID { get; set; }
        public string NimbusLodge { get; set; }
        public string orderBy { get; set; }
        public string orderStaffID { get; set; }
        public List<int> orderStateList { get; set; }
        public string orgID { get; set; }
        public string PageIndex { get; set; }
        public string ProCode { get; set; }
        public string ProtectedHolder111 { get; set; }
        public string regionID { get; set; }
        public string ReportType { get; set; }
        public string RequestFrom { get; set; }
        public string retailLines { get; set; }
        public int stype { get; set; }
        public string u_id { get; set; }
        public string userID { get; set; }
        public string wareHouseID { get; set; }
    }
}
