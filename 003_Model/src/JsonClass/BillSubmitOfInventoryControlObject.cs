namespace Model.JsonClass
{
    public class BillSubmitOfInventoryControlObject
    {
        public string DbName { get; set; }
        public string EditionName { get; set; }
    }
}
