namespace Model.JsonClass
{
    public class GetDispatchShareUrlObject
    {
        public string BillID { get; set; }
        public string Name { get; set; }
        public string Time { get; set; }
    }
}
