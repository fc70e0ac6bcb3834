namespace Model.JsonClass
{
    public class GetMoneyTypeListModel
    {
        public string DBCon { get; set; }
    }
}
