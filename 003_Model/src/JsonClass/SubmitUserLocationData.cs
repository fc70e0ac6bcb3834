namespace Model.JsonClass
{
    public class SubmitUserLocationData
    {
        public string Address { get; set; }
        public CompanyInfoModel CompanyInfo { get; set; }
        public string Dateteime { get; set; }
        public string DeviceName { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string UserID { get; set; }

        public class CompanyInfoModel
        {
            public string DbName { get; set; }
        }
    }
}
