namespace Model.JsonClass
{
    public class GetOneUserSignDataObject
    {
        public string _DateValue { get; set; }
        public string _Type { get; set; }
        public string _UserId { get; set; }
        public string BaseAcc { get; set; }
        public string CurrentFormPower { get; set; }
        public string DBName { get; set; }
        public string EditionName { get; set; }
        public string EstateMgrNo { get; set; }
        public string ID { get; set; }
        public string isAdmin { get; set; }
        public string RealName { get; set; }
        public string roleNo { get; set; }
        public string Sid { get; set; }
        public string SignDate { get; set; }
        public string Userid { get; set; }
        public string userNo { get; set; }
    }
}
