namespace Model.JsonClass
{
    public class BillSubmitGraspCloudPrintModel
    {
    }
}
