namespace Model.JsonClass
{
    public class UpdateRalmevelCYDatabaseRootObject
    {
    }
}
