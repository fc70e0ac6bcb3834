namespace Model.JsonClass
{
    public class SubmitExchangePrizeBillObject
    {
        public string BrchNo { get; set; }
        public string EditionName { get; set; }
        public string RegBill { get; set; }
        public string state { get; set; }
        public string UserID { get; set; }
    }
}
