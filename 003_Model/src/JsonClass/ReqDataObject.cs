namespace Model.JsonClass
{
    public class ReqDataObject
    {
    }
}
