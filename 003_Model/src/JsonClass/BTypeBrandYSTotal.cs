namespace Model.JsonClass
{
    public class BTypeBrandYSTotal
    {
        public string DBName { get; set; }
        public string EditionName { get; set; }
        public GetBTypeBrandYSTotalJsonClasExModel GetBTypeBrandYSTotalJsonClasEx { get; set; }
        public string ParID { get; set; }
        public string tokenID { get; set; }
        public string userCode { get; set; }

        public class GetBTypeBrandYSTotalJsonClasExModel
        {
            public string DbNameT { get; set; }
            public string IDsT { get; set; }
            public string UserIDT { get; set; }
        }
    }
}
