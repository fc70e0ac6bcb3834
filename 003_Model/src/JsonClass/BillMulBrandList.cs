namespace Model.JsonClass
{
    public class BillMulBrandList
    {
        public string BarBill { get; set; }
        public string BillNumberID { get; set; }
        public string BrandID { get; set; }
        public string BarCode { get; set; }
        public string GoodsID { get; set; }
    }
}
