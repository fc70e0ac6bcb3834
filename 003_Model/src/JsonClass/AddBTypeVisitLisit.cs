namespace Model.JsonClass
{
    public class AddBTypeVisitLisit
    {
    }
}
