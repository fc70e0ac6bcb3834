namespace Model.JsonClass
{
    public class SubmitGraspBillPrintSuccess
    {
        public string dispatchbillcode { get; set; }
        public string EditionName { get; set; }
        public string EmployCode { get; set; }
        public string GraspBillCode { get; set; }
        public string OperatingQRCodeSystemName { get; set; }
        public string OperatingType { get; set; }
        public string truck { get; set; }
        public string truckno { get; set; }
        public string DbName { get; set; }
    }
}
