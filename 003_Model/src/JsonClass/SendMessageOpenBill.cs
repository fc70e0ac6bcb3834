namespace Model.JsonClass
{
    public class SendMessageOpenBill
    {
    }
}
