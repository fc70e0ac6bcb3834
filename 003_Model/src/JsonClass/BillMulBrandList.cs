namespace Model.JsonClass
{
    public class BillMulBrandList
    {
    }
}
