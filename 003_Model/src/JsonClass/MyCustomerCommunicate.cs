namespace Model.JsonClass
{
    public class MyCustomerCommunicate
    {
    }
}
