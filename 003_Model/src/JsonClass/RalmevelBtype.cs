namespace Model.JsonClass
{
    public class RalmevelBtype
    {
    }
}
