namespace Model.JsonClass
{
    public class BillSDetailModel
    {
        public string Price { get; set; }
    }
}
