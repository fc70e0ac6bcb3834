namespace Model.JsonClass
{
    public class GetDocuments
    {
        public string _LoginId { get; set; }
        public string beginDate { get; set; }
        public string CurrentPageIndex { get; set; }
        public string endDate { get; set; }
        public string Ent_ID { get; set; }
        public string ImageCustomerId { get; set; }
        public string ImageType { get; set; }
        public string LtoH { get; set; }
    }
}
