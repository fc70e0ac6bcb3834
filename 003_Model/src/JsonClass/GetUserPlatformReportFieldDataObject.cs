namespace Model.JsonClass
{
    public class GetUserPlatformReportFieldDataObject
    {
        public string EditionName { get; set; }
    }
}
