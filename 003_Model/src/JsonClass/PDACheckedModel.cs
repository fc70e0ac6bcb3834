namespace Model.JsonClass
{
    public class PDACheckedModel
    {
    }
}
