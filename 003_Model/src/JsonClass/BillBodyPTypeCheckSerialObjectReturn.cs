namespace Model.JsonClass
{
    public class BillBodyPTypeCheckSerialObjectReturn
    {
    }
}
