namespace Model.JsonClass
{
    public class GetGoodsNumberRootObject
    {
        public string ASSID { get; set; }
        public string BarCode { get; set; }
        public string BigTypePower1 { get; set; }
        public string BigTypePower2 { get; set; }
        public string BillBodyConstraintDefaults { get; set; }
        public string BillBusiness { get; set; }
        public string BillParamsForInDetail { get; set; }
        public DataModel data { get; set; }
        public string dbName { get => DbName; set => DbName = value; }
        public string DbName { get; set; }
        public string DBSite { get; set; }
        public string DtbFilter { get; set; }
        public string EditionName { get; set; }
        public string FilterValue { get; set; }
        public GetGoodsNumberparamsModel GetGoodsNumberparams { get; set; }
        public string GoodsNumberParams { get; set; }
        public string items { get; set; }
        public string KTypeID { get; set; }
        public string LoginID { get; set; }
        public string Marker038 { get; set; }
        public string property1s { get; set; }
        public string PTypeID { get; set; }
        public string GType { get; set; }
        public string ActivityId { get; set; }
        public string ApiDataFill_V1 { get; set; }

        public static string GetActivityId(GetGoodsNumberRootObject back)
        {
            return back.ActivityId;
        }

        public static string GetApiDataFill_V1(GetGoodsNumberRootObject back)
        {
            return back.ApiDataFill_V1;
        }

        public class DataModel
        {
            public string BKID { get; set; }
            public string BTypeID { get; set; }
            public string PID { get; set; }
            public string searchKey { get; set; }
            public string Sname { get; set; }
        }

        public class GetGoodsNumberparamsModel
        {
            public string ARCHIVESID { get; set; }
            public string ARTICLENUMBER { get; set; }
            public string WIRE { get; set; }
            public int TYPE { get; set; }
        }
    }
}
