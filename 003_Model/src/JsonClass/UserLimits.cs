namespace Model.JsonClass
{
    public class UserLimits
    {
    }
}
