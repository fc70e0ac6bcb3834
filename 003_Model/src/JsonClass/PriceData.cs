namespace Model.JsonClass
{
    public class PriceData
    {
        public string PosPriceID { get; set; }
        public string Price { get; set; }
    }
}
