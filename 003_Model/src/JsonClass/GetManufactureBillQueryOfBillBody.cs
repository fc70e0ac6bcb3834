namespace Model.JsonClass
{
    public class GetManufactureBillQueryOfBillBody
    {
    }
}
