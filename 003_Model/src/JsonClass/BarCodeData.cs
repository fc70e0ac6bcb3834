namespace Model.JsonClass
{
    public class BarCodeData
    {
        public string Holder053 { get; set; }
        public string HollowHarbor { get; set; }
        public string serialNo { get; set; }
    }
}
