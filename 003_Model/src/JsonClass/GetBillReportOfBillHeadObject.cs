namespace Model.JsonClass
{
    public class GetBillReportOfBillHeadObject
    {
        public string ProCode { get; set; }
    }
}
