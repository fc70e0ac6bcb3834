namespace Model.JsonClass
{
    public class GetDifDloadInfoByPTypeObject
    {
    }
}
