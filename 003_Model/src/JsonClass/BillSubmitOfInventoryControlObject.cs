namespace Model.JsonClass
{
    public class BillSubmitOfInventoryControlObject
    {
    }
}
