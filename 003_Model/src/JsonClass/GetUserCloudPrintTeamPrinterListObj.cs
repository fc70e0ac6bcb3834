namespace Model.JsonClass
{
    public class GetUserCloudPrintTeamPrinterListObj
    {
    }
}
