namespace Model.JsonClass
{
    public class GetBTypeDaySaleModel
    {
        public string BeginDate { get; set; }
        public string BranchID { get; set; }
        public string BTypeChCode { get; set; }
        public string BTypeID { get; set; }
        public string BTypeIntCode { get; set; }
        public string BTypeNo { get; set; }
        public string C_No { get; set; }
        public string CityName { get; set; }
        public string ConditionColumnNo { get; set; }
        public string DBName { get; set; }
        public string EmpCode { get; set; }
        public string EndDate { get; set; }
        public string ETypeID { get; set; }
        public string InMode { get; set; }
        public string LoginID { get; set; }
        public string MTypeIntCode { get; set; }
        public string OperatorID { get; set; }
        public string OppAccountIntCode { get; set; }
        public string pagesize { get; set; }
        public string PCode { get; set; }
        public string ProtectedHolder096 { get; set; }
        public string SpareField1 { get; set; }
        public string StartDate { get; set; }
        public string StoreID { get; set; }
        public string systemkey { get; set; }
        public string TransBType { get; set; }
        public string UserCode { get; set; }
        public string UtilDetailIDDateType { get; set; }
    }
}
