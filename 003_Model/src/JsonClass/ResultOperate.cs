namespace Model.JsonClass
{
    public class ResultOperate
    {
    }
}
