namespace Model.JsonClass
{
    public class GetUserCloudPrintTeamPrinterListObj
    {
        public string Signature { get; set; }
        public string DbName { get; set; }
    }
}
