namespace DBUtility
{
    public enum SqlOrder
    {
        Ascending,
        Descending
    }
}
