namespace Model.JsonClass
{
    public class VipCardRechargeoObject
    {
        public string AllcountMoneys { get; set; }
        public string billdate { get; set; }
        public string CardId { get; set; }
        public string eName { get; set; }
        public string Ent_ID { get; set; }
        public string HuiLvLeiXingId { get; set; }
        public string Integral { get; set; }
        public string MobilePhone { get; set; }
        public string NAME { get; set; }
        public string payer { get; set; }
        public string rmoney { get; set; }
        public string User_Id { get; set; }
    }
}
