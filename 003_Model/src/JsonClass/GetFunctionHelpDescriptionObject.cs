namespace Model.JsonClass
{
    public class GetFunctionHelpDescriptionObject
    {
    }
}
