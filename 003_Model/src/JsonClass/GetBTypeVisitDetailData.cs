namespace Model.JsonClass
{
    public class GetBTypeVisitDetailData
    {
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string Name { get; set; }
        public string objectCode { get; set; }
        public string objectType { get; set; }
        public string PageIndex { get; set; }
        public string Sex { get; set; }
    }
}
