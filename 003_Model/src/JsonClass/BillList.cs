namespace Model.JsonClass
{
    public class BillList
    {
        public string aprice { get; set; }
        public string aprice2 { get; set; }
        public string cprice { get; set; }
        public string cprice2 { get; set; }
        public string money { get; set; }
        public string mprice { get; set; }
        public string ntaxamount { get; set; }
        public string qty { get; set; }
    }
}
