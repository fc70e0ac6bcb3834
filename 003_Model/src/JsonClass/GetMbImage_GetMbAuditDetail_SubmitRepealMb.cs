namespace Model.JsonClass
{
    public class GetMbImage_GetMbAuditDetail_SubmitRepealMb
    {
        public string DBName { get; set; }
        public string dbName { get => DBName; set => DBName = value; }
        public string EditionName { get; set; }
        public string Id { get; set; }
        public string mbid { get; set; }
        public string Type { get; set; }
        public string UserName { get; set; }
    }
}
