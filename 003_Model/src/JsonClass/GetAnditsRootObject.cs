namespace Model.JsonClass
{
    public class GetAnditsRootObject
    {
        public string AndType { get; set; }
        public string BillType { get; set; }
        public string BillTypeFlag { get; set; }
        public string Number { get; set; }
        public string UserName { get; set; }
        public string Zt { get; set; }
    }
}
