namespace Model.JsonClass
{
    public class GoodsAdditionalCondition
    {
    }
}
