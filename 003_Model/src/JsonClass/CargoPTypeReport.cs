namespace Model.JsonClass
{
    public class CargoPTypeReport
    {
    }
}
