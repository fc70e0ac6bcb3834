namespace Model.JsonClass
{
    public class GetDifDloadInfoByBTypeObject
    {
    }
}
