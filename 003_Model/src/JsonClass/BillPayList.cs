namespace Model.JsonClass
{
    public class BillPayList
    {
        public string money { get; set; }
    }
}
