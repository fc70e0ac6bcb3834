namespace Model.JsonClass
{
    public class GetMoneyBillListModel
    {
        public string cbsdd { get; set; }
        public string cbzmh { get; set; }
        public string CurrentPage { get; set; }
        public string czy { get; set; }
        public string dbName { get; set; }
        public string EditionName { get; set; }
        public string jglx { get; set; }
        public string jssj { get; set; }
        public string kssj { get; set; }
        public string mbid { get; set; }
        public string MbList { get; set; }
        public string pdid { get; set; }
        public string qxlx { get; set; }
        public string shjssj { get; set; }
        public string shkssj { get; set; }
        public string yszt { get; set; }
        public string zzfs { get; set; }
    }
}
