namespace Model.JsonClass
{
    public class BillMulBrandList
    {
        public string BarBill { get; set; }
        public string BillNumberID { get; set; }
        public string BrandID { get; set; }
    }
}
