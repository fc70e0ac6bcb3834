namespace Model.JsonClass
{
    public class GetDispatchShareUrlObject
    {
        public string BillID { get; set; }
        public string Name { get; set; }
        public string Time { get; set; }
        public string BillNumberID { get; set; }
        public string DbName { get; set; }
    }
}
