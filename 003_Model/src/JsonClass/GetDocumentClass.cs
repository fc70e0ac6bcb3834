namespace Model.JsonClass
{
    public class GetDocumentClass
    {
        public string ClassId { get; set; }
        public string PageIndex { get; set; }
        public string PageSize { get; set; }
        public string Status { get; set; }
        public string UserName { get; set; }
    }
}
