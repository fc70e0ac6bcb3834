namespace Model.JsonClass
{
    public class GetGetVipCardTypeListObject
    {
    }
}
