namespace Model.JsonClass
{
    public class GetBalanceSheetReport
    {
        public string EditionName { get; set; }
    }
}
