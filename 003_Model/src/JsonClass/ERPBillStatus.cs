namespace Model.JsonClass
{
    public class ERPBillStatus
    {
    }
}
