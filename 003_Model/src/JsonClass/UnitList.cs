using System.Collections.Generic;
namespace Model.JsonClass
{
    public class UnitList
    {
        public string BarCode { get; set; }
        public List<BarCodeData> BarcodeData { get; set; }
        public List<BarCodeListItem> BarCodeList { get; set; }
        public string IsValid { get; set; }
        public string IsZengPin { get; set; }
        public string NumBarCode { get; set; }
        public string PMode { get; set; }
        public List<PriceData> PriceData { get; set; }
        public List<PriceListItem> PriceList { get; set; }
        public string PSpanClass { get; set; }
        public string PSpanValue { get; set; }
        public string RateType { get; set; }
        public string UnitCode { get; set; }
        public string UnitID { get; set; }
        public string UnitId { get => UnitID; set => UnitID = value; }
        public string Extra { get; set; }

        public class BarCodeListItem
        {
            public string BarCode { get; set; }
        }

        public class PriceListItem
        {
            public string PriceCode { get; set; }
            public string PriceValue { get; set; }
        }
    }
}
