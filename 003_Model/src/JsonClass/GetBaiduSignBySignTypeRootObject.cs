namespace Model.JsonClass
{
    public class GetBaiduSignBySignTypeRootObject
    {
        public string BeginDate { get; set; }
        public string BTypeID { get; set; }
        public string EditionName { get; set; }
        public string EndDate { get; set; }
        public string Marker023 { get; set; }
        public string SignType { get; set; }
        public string DbName { get; set; }
    }
}
