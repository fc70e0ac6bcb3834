namespace Model.JsonClass
{
    public class MeasuringInstrumentsParamsObject
    {
    }
}
