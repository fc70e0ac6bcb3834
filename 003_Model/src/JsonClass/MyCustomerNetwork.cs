namespace Model.JsonClass
{
    public class MyCustomerNetwork
    {
        public string AddressC { get; set; }
        public string Businessmodel { get; set; }
        public string ImportantInformation { get; set; }
        public string KeyWord { get; set; }
        public string Kxmodel { get; set; }
        public string MY { get; set; }
        public string Remark { get; set; }
        public string TheDam { get; set; }
        public string ThoughtChange { get; set; }
        public string UserName { get; set; }
        public string Xsidentity { get; set; }
    }
}
