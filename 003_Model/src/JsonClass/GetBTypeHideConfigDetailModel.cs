namespace Model.JsonClass
{
    public class GetBTypeHideConfigDetailModel
    {
    }
}
