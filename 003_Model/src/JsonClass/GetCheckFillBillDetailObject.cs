namespace Model.JsonClass
{
    public class GetCheckFillBillDetailObject
    {
        public string EditionName { get; set; }
    }
}
