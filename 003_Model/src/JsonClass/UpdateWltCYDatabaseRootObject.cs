namespace Model.JsonClass
{
    public class UpdateWltCYDatabaseRootObject
    {
    }
}
