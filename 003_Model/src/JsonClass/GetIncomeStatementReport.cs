namespace Model.JsonClass
{
    public class GetIncomeStatementReport
    {
        public string EditionName { get; set; }
    }
}
