namespace Model.JsonClass
{
    public class GetBaiduSignBySignTypeRootObject
    {
    }
}
