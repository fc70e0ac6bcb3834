namespace Model.JsonClass
{
    public class GetStatsBoardOfETypeVistReportObject
    {
        public string EditionName { get; set; }
        public string EType { get; set; }
        public string ETypes { get; set; }
        public string OrgId { get; set; }
        public string Period { get; set; }
        public string SmallAreaList { get; set; }
        public string DbName { get; set; }
    }
}
