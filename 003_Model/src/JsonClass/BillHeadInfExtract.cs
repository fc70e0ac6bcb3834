namespace Model.JsonClass
{
    public class BillHeadInfExtract
    {
    }
}
