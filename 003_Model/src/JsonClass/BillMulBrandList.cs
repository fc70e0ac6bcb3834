namespace Model.JsonClass
{
    public class BillMulBrandList
    {
        public string BrandID { get; set; }
    }
}
