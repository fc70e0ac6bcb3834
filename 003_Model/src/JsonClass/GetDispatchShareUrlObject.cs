namespace Model.JsonClass
{
    public class GetDispatchShareUrlObject
    {
    }
}
