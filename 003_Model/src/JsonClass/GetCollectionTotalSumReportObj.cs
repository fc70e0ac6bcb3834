namespace Model.JsonClass
{
    public class GetCollectionTotalSumReportObj
    {
        public string Account { get; set; }
        public string Area { get; set; }
        public string areaStoreID { get; set; }
        public string BeginDate { get; set; }
        public string BTypeChCode { get; set; }
        public string BTypeIntCode { get; set; }
        public string CarNum { get; set; }
        public string CarPark { get; set; }
        public string ClientCode { get; set; }
        public DataLoginModel DataLogin { get; set; }
        public string districtType { get; set; }
        public string EmplCode { get; set; }
        public string EndDate { get; set; }
        public string EndValue { get; set; }
        public string ExRemark { get; set; }
        public string FilterId { get; set; }
        public string Flag { get; set; }
        public string InMode { get; set; }
        public string InvMovementIntCode { get; set; }
        public string LoginID { get; set; }
        public string MTypeIntCode { get; set; }
        public string OppAccountIntCode { get; set; }
        public string QueryType { get; set; }
        public string region { get; set; }
        public ReportFormsInfoObjModel reportFormsInfoObj { get; set; }
        public string StaffId { get; set; }
        public string StartDate { get; set; }
        public string StartValue { get; set; }
        public string systemkey { get; set; }

        public class DataLoginModel
        {
            public SystemEnvironmentModel SystemEnvironment { get; set; }
            public UserInfoLoginOKModel UserInfoLoginOK { get; set; }

            public class SystemEnvironmentModel
            {
                public string doubt1 { get; set; }
                public string stdDataBase { get; set; }
            }

            public class UserInfoLoginOKModel
            {
                public string LoginID { get; set; }
                public string QueryUser { get; set; }
            }
        }

        public class ReportFormsInfoObjModel
        {
            public AreaObjsModel areaObjs { get; set; }
            public string deliveryID { get; set; }
            public string districtType { get; set; }
            public string functionTypeObj { get; set; }
            public string idList { get; set; }
            public string reportTypeID { get; set; }
            public RequestJsonModel requestJson { get; set; }
            public TimeBetweenModel timeBetween { get; set; }

            public class AreaObjsModel
            {
                public string areaID { get; set; }
                public string district { get; set; }
            }

            public class RequestJsonModel
            {
                public ComputerInfoObjModel ComputerInfoObj { get; set; }
                public string storeID { get; set; }

                public class ComputerInfoObjModel
                {
                    public string CompanyID { get; set; }
                    public string DataLogin { get; set; }
                }
            }

            public class TimeBetweenModel
            {
                public string endDate { get; set; }
                public string startDate { get; set; }
                public string timeSlotID { get; set; }
            }
        }
    }
}
