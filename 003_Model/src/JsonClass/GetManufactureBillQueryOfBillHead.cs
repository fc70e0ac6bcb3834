namespace Model.JsonClass
{
    public class GetManufactureBillQueryOfBillHead
    {
    }
}
