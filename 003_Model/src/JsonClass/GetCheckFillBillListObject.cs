namespace Model.JsonClass
{
    public class GetCheckFillBillListObject
    {
        public string PageIndex { get; set; }
        public string ProCode { get; set; }
    }
}
