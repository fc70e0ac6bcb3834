namespace Model.JsonClass
{
    public class BarCodeData
    {
        public string serialNo { get; set; }
    }
}
