namespace Model.JsonClass
{
    public class GetOrderReportDetailTotalObject
    {
        public string PersonNumber { get; set; }
    }
}
