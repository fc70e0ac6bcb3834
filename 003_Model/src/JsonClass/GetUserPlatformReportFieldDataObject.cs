namespace Model.JsonClass
{
    public class GetUserPlatformReportFieldDataObject
    {
    }
}
