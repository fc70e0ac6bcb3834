namespace Model.JsonClass
{
    public class ZtUniqueRootObject
    {
    }
}
